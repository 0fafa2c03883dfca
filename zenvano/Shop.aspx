<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shop.aspx.cs" Inherits="zenvano.Shop" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>商城</title>
</head>
<body>
    <asp:DataList ID="DataList1" runat="server" DataSourceID="ObjectDataSource1">
        <ItemTemplate>
            <h2><a href='<%# Eval("Burl") %>'><%# Eval("Btitle") %></a></h2>
            <p><%# Eval("Bauthor") %></p>
            <img src='<%# Eval("Bimage") %>' alt="" />
            <div><%# Eval("Bconter") %></div>
        </ItemTemplate>
    </asp:DataList>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="selvaZa.BlogManager" SelectMethod="select">
        <SelectParameters>
            <asp:Parameter Name="TID" Type="Int32" DefaultValue="5" />
        </SelectParameters>
    </asp:ObjectDataSource>
</body>
</html>
