<%@ Page Language="C#" CodeFile="chitietsanpham.aspx.cs" Inherits="chitietsanpham" %>
<html>
<head runat="server"><title>Sản phẩm</title></head>
<body><form runat="server">
<h1><%# _sanPham.Ten %></h1>
<p>Giá: <%# _sanPham.Gia %> <%# _donViTienTe.Ten %></p>
<p>Loại: <a href="loaisanpham.aspx?ID=<%# _loaiSanPham.ID %>"><%# _loaiSanPham.TieuDe %></a></p>
<%# _sanPham.ChiTiet %>
<h2>Sản phẩm khác</h2>
<asp:Repeater ID="rpt_SanPham" runat="server"><ItemTemplate><a href="chitietsanpham.aspx?ID=<%# Eval("ID") %>"><%# Eval("Ten") %></a><br /></ItemTemplate></asp:Repeater>
</form></body>
</html>
