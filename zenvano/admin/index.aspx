<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="zenvano.admin.index" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>后台登录</title>
</head>
<body>
    <form runat="server">
        <p>用户名：<asp:TextBox ID="txtname" runat="server"></asp:TextBox></p>
        <p>密码：<asp:TextBox ID="txtpass" runat="server" TextMode="Password"></asp:TextBox></p>
        <asp:Button ID="btnlogin" runat="server" Text="登录" OnClick="btnlogin_Click" />
    </form>
</body>
</html>
