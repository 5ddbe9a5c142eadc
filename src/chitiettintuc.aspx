<%@ Page Language="C#" CodeFile="chitiettintuc.aspx.cs" Inherits="chitiettintuc" %>
<html>
<head runat="server"><title>Tin tức</title></head>
<body><form runat="server">
<h1><%# _tintuc.TieuDe %></h1>
<%# _tintuc.ChiTiet %>
<h2>Tin khác</h2>
<asp:Repeater ID="rpt_tintuc" runat="server"><ItemTemplate><a href="chitiettintuc.aspx?ID=<%# Eval("ID") %>"><%# Eval("TieuDe") %></a><br /></ItemTemplate></asp:Repeater>
</form></body>
</html>
