<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.algoedit_thanks" %>
<html>
<head><title>Thank you</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Thank you, the algorithm is saved.</asp:Label></h3>
<p><asp:Button id="Button1" runat="server" Text="OK" /></p>
</form>
</body>
</html>
