<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="zenvano.index" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title><%: name() %></title>
</head>
<body>
    <h1><%: name() %></h1>
    <img src="<%: image() %>" alt="<%: name() %>" />
    <ul>
        <li>性别：<%: sex() %></li>
        <li>Email：<%: email() %></li>
        <li>QQ：<%: qq() %></li>
        <li>MSN：<%: msn() %></li>
        <li>主页：<a href="<%: url() %>"><%: url() %></a></li>
        <li>爱好：<%: Hobby() %></li>
        <li>简介：<%: Remark() %></li>
    </ul>
    <audio src="<%: BGMusic() %>" autoplay="autoplay" loop="loop"></audio>
</body>
</html>
