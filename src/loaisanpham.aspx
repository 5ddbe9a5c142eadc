<%@ Page Language="C#" CodeFile="loaisanpham.aspx.cs" Inherits="loaisanpham" %>
<%@ Register Src="PhanTrang.ascx" TagName="PhanTrang" TagPrefix="uc" %>
<html>
<head runat="server"><title>Sản phẩm</title></head>
<body><form runat="server">
<h1><asp:Literal ID="ltl_TieuDe" runat="server" /></h1>
<uc:PhanTrang ID="PhanTrang_Tren" runat="server" />
<asp:Repeater ID="rpt_SanPham" runat="server"><ItemTemplate><a href="chitietsanpham.aspx?ID=<%# Eval("ID") %>"><%# Eval("Ten") %></a><br /></ItemTemplate></asp:Repeater>
<uc:PhanTrang ID="PhanTrang_Duoi" runat="server" />
</form></body>
</html>
