<%@ Page Language="C#" CodeFile="khuyenmai.aspx.cs" Inherits="khuyenmai" %>
<html>
<head runat="server"><title>Khuyến mãi</title></head>
<body><form runat="server">
<h1><asp:Literal ID="ltlTieuDe" runat="server" /></h1>
<asp:Literal ID="ltlChiTiet" runat="server" />
</form></body>
</html>
