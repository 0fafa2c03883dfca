<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="down1.aspx.cs" Inherits="zenvano.admin.down" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>版权</title>
</head>
<body>
    <p>个人网站后台管理</p>
</body>
</html>
