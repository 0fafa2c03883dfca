<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BlogEditX.aspx.cs" Inherits="zenvano.admin.BlogEditX" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>修改</title>
</head>
<body>
    <form runat="server">
        <p>标题：<asp:TextBox ID="txttitle" runat="server"></asp:TextBox></p>
        <p>作者：<asp:TextBox ID="txtzuozhe" runat="server"></asp:TextBox></p>
        <p>链接：<asp:TextBox ID="txturl" runat="server"></asp:TextBox></p>
        <p>内容：<asp:TextBox ID="txtconter" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <asp:Button ID="btnbc" runat="server" Text="保存" OnClick="btnbc_Click" />
    </form>
</body>
</html>
