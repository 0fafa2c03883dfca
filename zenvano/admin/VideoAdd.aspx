<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="VideoAdd.aspx.cs" Inherits="zenvano.admin.VideoAdd" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>添加视频</title>
</head>
<body>
    <form runat="server" enctype="multipart/form-data">
        <p>标题：<asp:TextBox ID="txttitle" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txttitle" ErrorMessage="请输入标题"></asp:RequiredFieldValidator></p>
        <p>作者：<asp:TextBox ID="txtzuozhe" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtzuozhe" ErrorMessage="请输入作者"></asp:RequiredFieldValidator></p>
        <p>链接：<asp:TextBox ID="txturl" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txturl" ErrorMessage="请输入链接"></asp:RequiredFieldValidator></p>
        <p>内容：<asp:TextBox ID="txtconter" runat="server" TextMode="MultiLine"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtconter" ErrorMessage="请输入内容"></asp:RequiredFieldValidator></p>
        <p>图片：<asp:Image ID="Image" runat="server" />
            <input id="InputFile" type="file" runat="server" />
            <asp:Button ID="UploadBtnadd" runat="server" Text="上传" CausesValidation="false" OnClick="UploadBtnadd_Click" />
            <asp:Label ID="Lb_Info1" runat="server" Text="支持 jpg、gif、png、bmp 格式"></asp:Label>
            <asp:Label ID="lbltishi" runat="server" Text="上传成功" Visible="false"></asp:Label></p>
        <asp:Button ID="btnadd" runat="server" Text="添加" OnClick="btnadd_Click" />
    </form>
</body>
</html>
