<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Fileadd.aspx.cs" Inherits="zenvano.admin.Fileadd" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>上传文件</title>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <input id="InputFile" type="file" runat="server" />
        <asp:Button ID="UploadBtntop" runat="server" Text="上传" OnClick="UploadButton_Click" />
        <asp:Label ID="Label1" runat="server" Text="上传成功" Visible="false"></asp:Label>
        <asp:Label ID="Lb_Info" runat="server" Text="文件将保存到 myflie 文件夹"></asp:Label>
    </form>
</body>
</html>
