<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Download.aspx.cs" Inherits="zenvano.Download" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>下载</title>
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
            <asp:Parameter Name="TID" Type="Int32" DefaultValue="7" />
        </SelectParameters>
    </asp:ObjectDataSource>
</body>
</html>
