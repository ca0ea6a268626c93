<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.FilterData" %>
<html>
<head><title>Chosen data</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3>Chosen columns</h3>
<p><asp:ListBox id="listColumns" runat="server" Rows="6" /></p>
<p><asp:Button id="btnnext" runat="server" Text="Next" /></p>
</form>
</body>
</html>
