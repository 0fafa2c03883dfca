<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Net.aspx.cs" Inherits="zenvano.Net" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>网址导航</title>
</head>
<body>
    <asp:DataList ID="DataList1" runat="server" DataSourceID="ObjectDataSource1">
        <ItemTemplate>
            <a href='<%# Eval("DUrl") %>'><%# Eval("DName") %></a>
        </ItemTemplate>
    </asp:DataList>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="selvaZa.DaoHangManager" SelectMethod="get" />
</body>
</html>
