<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.reditor_main2" %>
<html>
<head><title>R editor</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3>R editor</h3>
<p><asp:Button id="Button1" runat="server" Text="New R command mapping" /></p>
<p><asp:Button id="Button2" runat="server" Text="Modify an R command mapping" /></p>
<p><asp:Button id="Button3" runat="server" Text="New algorithm" /></p>
<p><asp:Button id="Button4" runat="server" Text="Modify an algorithm" /></p>
<p><a href="modify_classify_algo.aspx">Modify an algorithm class</a></p>
</form>
</body>
</html>
