<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="zenvano.admin.Error" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>出错了</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>系统出错,请稍后再试</p>
    </form>
</body>
</html>
