<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.edit_R_map" %>
<html>
<head><title>R command mapping</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">R command mapping</asp:Label></h3>
<p><asp:Label id="Label1" runat="server">Program command:</asp:Label>
<asp:TextBox id="txtProgramcommand" runat="server" /></p>
<p><asp:Label id="Label2" runat="server">Comment:</asp:Label><br />
<asp:TextBox id="txtComment" runat="server" TextMode="MultiLine" Rows="3" Columns="60" /></p>
<p><asp:Label id="Label3" runat="server">R commands, one a line:</asp:Label><br />
<asp:TextBox id="txtRCommands" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></p>
<p><asp:Label id="Label4" runat="server">Existing R commands:</asp:Label>
<asp:TextBox id="txtSearch" runat="server" />
<asp:Button id="bSearch" runat="server" Text="Search" />
<asp:Button id="bNext" runat="server" Text="Next" /><br />
<asp:ListBox id="lExistingRCommands" runat="server" Rows="8" /><br />
<asp:Button id="Button1" runat="server" Text="Append to the R commands" /></p>
<p><asp:Button id="bAddParameters" runat="server" Text="Parameters" /></p>
</form>
</body>
</html>
