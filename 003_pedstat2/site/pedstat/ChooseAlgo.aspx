<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.ChooseAlgo" %>
<html>
<head><title>Choose an algorithm</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3>Choose an algorithm</h3>
<p><asp:DropDownList id="cmbAlgo" runat="server" />
<asp:Button id="btnStart" runat="server" Text="Start" /></p>
</form>
</body>
</html>
