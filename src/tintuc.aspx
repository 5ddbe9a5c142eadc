<%@ Page Language="C#" CodeFile="tintuc.aspx.cs" Inherits="tintuc" %>
<%@ Register Src="PhanTrang.ascx" TagName="PhanTrang" TagPrefix="uc" %>
<html>
<head runat="server"><title>Tin tức</title></head>
<body><form runat="server">
<asp:Repeater ID="rpt_TinTuc" runat="server"><ItemTemplate><a href="chitiettintuc.aspx?ID=<%# Eval("ID") %>"><%# Eval("TieuDe") %></a><br /></ItemTemplate></asp:Repeater>
<uc:PhanTrang ID="PhanTrang_Duoi" runat="server" />
</form></body>
</html>
