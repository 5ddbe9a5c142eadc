<%@ Page Language="C#" CodeFile="default.aspx.cs" Inherits="_Default" %>
<html>
<head runat="server"><title>Trang chủ</title></head>
<body><form runat="server">
<asp:Repeater ID="rpt_NhomLoaiSanPham" runat="server" OnItemDataBound="rpt_NhomLoaiSanPham_ItemDataBound"><ItemTemplate>
<h2><%# Eval("TieuDe") %></h2>
<asp:Repeater ID="rpt_SanPham" runat="server"><ItemTemplate><a href="chitietsanpham.aspx?ID=<%# Eval("ID") %>"><%# Eval("Ten") %></a><br /></ItemTemplate></asp:Repeater>
</ItemTemplate></asp:Repeater>
</form></body>
</html>
