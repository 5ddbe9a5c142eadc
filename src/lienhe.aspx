<%@ Page Language="C#" CodeFile="lienhe.aspx.cs" Inherits="lienhe" %>
<html>
<head runat="server"><title>Liên hệ</title></head>
<body><form runat="server">
<asp:Literal ID="ltlMessage" runat="server" Visible="false" Text="<p>Cảm ơn bạn đã liên hệ.</p>" />
<label for="txtTen">Họ tên</label> <asp:TextBox ID="txtTen" runat="server" /><br />
<label for="txtEmail">Email</label> <asp:TextBox ID="txtEmail" runat="server" /><br />
<label for="txtDienThoai">Điện thoại</label> <asp:TextBox ID="txtDienThoai" runat="server" /><br />
<label for="txtDiaChi">Địa chỉ</label> <asp:TextBox ID="txtDiaChi" runat="server" /><br />
<label for="txtDiDong">Di động</label> <asp:TextBox ID="txtDiDong" runat="server" /><br />
<label for="txtYeuCau">Yêu cầu</label> <asp:TextBox ID="txtYeuCau" runat="server" TextMode="MultiLine" /><br />
<asp:Button ID="btnGuiDi" runat="server" Text="Gửi đi" OnClick="btnGuiDi_Click" />
</form></body>
</html>
