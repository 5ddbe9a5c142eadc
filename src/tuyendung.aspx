<%@ Page Language="C#" CodeFile="tuyendung.aspx.cs" Inherits="tuyendung" %>
<html>
<head runat="server"><title>Tuyển dụng</title></head>
<body><form runat="server">
<h1><asp:Literal ID="ltlTieuDe" runat="server" /></h1>
<asp:Literal ID="ltlChiTiet" runat="server" />
</form></body>
</html>
