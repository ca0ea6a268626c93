<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.SendEmail" %>
<html>
<head><title>Notification mail</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Notification mail</asp:Label></h3>
<p><asp:Label id="Label1" runat="server">To:</asp:Label>
<asp:TextBox id="TextBox1" runat="server" Columns="40" /></p>
<p><asp:Label id="Label2" runat="server">Subject:</asp:Label>
<asp:TextBox id="TextBox2" runat="server" Columns="60" /></p>
<p><asp:Label id="Label3" runat="server">Message:</asp:Label><br />
<asp:TextBox id="TextBox3" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></p>
<p><asp:Label id="Label4" runat="server">The mail goes to the SMTP server that Web.config names.</asp:Label></p>
<p><asp:Button id="Button1" runat="server" Text="Send" /></p>
</form>
</body>
</html>
