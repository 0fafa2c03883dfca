<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user.aspx.cs" Inherits="zenvano.admin.user" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>个人资料</title>
</head>
<body>
    <form runat="server" enctype="multipart/form-data">
        <p>用户名：<asp:TextBox ID="txtname" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtname" ErrorMessage="请输入用户名"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtname" ValidationExpression="\w{2,20}" ErrorMessage="用户名为2-20位字母、数字或下划线"></asp:RegularExpressionValidator></p>
        <p>昵称：<asp:TextBox ID="txtToName" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtToName" ErrorMessage="请输入昵称"></asp:RequiredFieldValidator></p>
        <p>头像：<asp:Image ID="Image" runat="server" />
            <input id="InputFile" type="file" runat="server" />
            <asp:Button ID="UploadButton" runat="server" Text="上传" CausesValidation="false" OnClick="UploadButton_Click" />
            <asp:Label ID="Lb_Info" runat="server" Text="支持 jpg、gif、png、bmp 格式"></asp:Label></p>
        <p>性别：<asp:DropDownList ID="DropDownsex" runat="server">
                <asp:ListItem>男</asp:ListItem>
                <asp:ListItem>女</asp:ListItem>
            </asp:DropDownList></p>
        <p>Email：<asp:TextBox ID="txtEmail" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtEmail" ErrorMessage="请输入Email"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Email格式有误"></asp:RegularExpressionValidator></p>
        <p>QQ：<asp:TextBox ID="txtqq" runat="server"></asp:TextBox></p>
        <p>MSN：<asp:TextBox ID="txtmsn" runat="server"></asp:TextBox></p>
        <p>主页：<asp:TextBox ID="txturl" runat="server"></asp:TextBox>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txturl" ValidationExpression="https?://[\w.-]+(:\d+)?(/\S*)?" ErrorMessage="网址格式有误"></asp:RegularExpressionValidator></p>
        <p>爱好：<asp:TextBox ID="txtaihao" runat="server"></asp:TextBox></p>
        <p>简介：<asp:TextBox ID="txtjianjie" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <asp:Button ID="btnbc" runat="server" Text="保存" OnClick="btnbc_Click" />
    </form>
</body>
</html>
