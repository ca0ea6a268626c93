<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.modify_R_Parameters" %>
<html>
<head><title>Modify an R command mapping</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Modify an R command mapping</asp:Label></h3>
<p><asp:Label id="Label2" runat="server">Program command:</asp:Label>
<asp:DropDownList id="cmbProgramCommandName" runat="server" />
<asp:Button id="Button2" runat="server" Text="Show comment" /></p>
<p><asp:Label id="Label3" runat="server">Comment:</asp:Label>
<asp:Label id="lblProgramCommandDesc" runat="server" /></p>
<p><asp:Button id="Button1" runat="server" Text="Edit" /></p>
</form>
</body>
</html>
