<%@ Page Language="C#" CodeFile="BanDo.aspx.cs" Inherits="BanDo" %>
<html>
<head runat="server"><title>Bản đồ</title></head>
<body><form runat="server">
<h1>Bản đồ</h1>
</form></body>
</html>
