<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.edit_R_map_parameters" %>
<html>
<head><title>Parameters of an R command mapping</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Parameters of an R command mapping</asp:Label></h3>
<asp:Label id="lblProgramcommand" runat="server" />
<asp:Label id="lblComment" runat="server" />
<p><asp:Label id="Label1" runat="server">R commands:</asp:Label><br />
<asp:ListBox id="lRCommands" runat="server" Rows="8" /></p>
<p><asp:Label id="Label2" runat="server">Parameter:</asp:Label>
<asp:TextBox id="txtParameterName" runat="server" />
<asp:Label id="Label3" runat="server">Display name:</asp:Label>
<asp:TextBox id="txtDisplayName" runat="server" /></p>
<p><asp:Label id="Label4" runat="server">Quoted:</asp:Label>
<asp:DropDownList id="cmbQuoted" runat="server"><asp:ListItem>true</asp:ListItem><asp:ListItem>false</asp:ListItem></asp:DropDownList>
<asp:Label id="Label6" runat="server">User defined:</asp:Label>
<asp:DropDownList id="cmbUserDefined" runat="server"><asp:ListItem>true</asp:ListItem><asp:ListItem>false</asp:ListItem></asp:DropDownList>
<asp:Label id="Label7" runat="server">Type:</asp:Label>
<asp:DropDownList id="cmbType" runat="server" AutoPostBack="True"><asp:ListItem>text</asp:ListItem><asp:ListItem>combo</asp:ListItem><asp:ListItem>analyze</asp:ListItem><asp:ListItem>config</asp:ListItem><asp:ListItem>query</asp:ListItem></asp:DropDownList></p>
<p><asp:Label id="Label8" runat="server">Values of a combo, one a line:</asp:Label><br />
<asp:TextBox id="txtValues" runat="server" TextMode="MultiLine" Rows="4" Enabled="False" /></p>
<p><asp:Button id="bAdd" runat="server" Text="Add the parameter to the chosen R command" /></p>
<p><asp:Label id="Label9" runat="server">Parameters of the chosen R command:</asp:Label>
<asp:Button id="bViewEdit" runat="server" Text="View and edit" /></p>
<asp:TextBox id="rough" runat="server" Visible="False" />
<p><asp:Button id="bSaveRCommand" runat="server" Text="Save the mapping" /></p>
</form>
</body>
</html>
