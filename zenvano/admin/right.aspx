<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="right.aspx.cs" Inherits="zenvano.admin.right" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>后台首页</title>
</head>
<body>
    <p>欢迎使用网站后台管理</p>
</body>
</html>
