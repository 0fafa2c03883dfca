<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ErrrorGB.aspx.cs" Inherits="zenvano.ErrorGB" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>网站已关闭</title>
</head>
<body>
    <p><%: error() %></p>
</body>
</html>
