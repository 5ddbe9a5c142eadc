<%@ Control Language="C#" CodeFile="PhanTrang.ascx.cs" Inherits="PhanTrang" %>
