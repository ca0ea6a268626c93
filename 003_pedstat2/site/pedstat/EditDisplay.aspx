<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat.EditDisplay" %>
<html>
<head><title>Result</title></head>
<body>
<form id="Form1" method="post" runat="server">
<p><img id="IMG1" runat="server" alt="PedSTAT" /></p>
<iframe id="IFID" runat="server" width="100%" height="600"></iframe>
<p><img id="IMG2" runat="server" alt="" /></p>
</form>
</body>
</html>
