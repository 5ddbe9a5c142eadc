<%@ Page Language="C#" CodeFile="gioithieu.aspx.cs" Inherits="gioithieu" %>
<html>
<head runat="server"><title>Giới thiệu</title></head>
<body><form runat="server">
<h1><asp:Literal ID="ltlTieuDe" runat="server" /></h1>
<asp:Literal ID="ltlChiTiet" runat="server" />
</form></body>
</html>
