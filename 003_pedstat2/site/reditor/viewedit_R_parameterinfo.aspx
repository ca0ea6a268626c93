<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.viewedit_R_parameterinfo" %>
<html>
<head><title>Parameters of an R command</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Parameters of an R command</asp:Label></h3>
<p><asp:Label id="Label1" runat="server">The parameters of the chosen R command:</asp:Label></p>
<asp:DataGrid id="DataGrid1" runat="server">
<Columns>
<asp:EditCommandColumn EditText="Edit" UpdateText="Update" CancelText="Cancel" />
<asp:ButtonColumn Text="Delete" CommandName="Delete" />
</Columns>
</asp:DataGrid>
<p><asp:Button id="bBack" runat="server" Text="Back" /></p>
</form>
</body>
</html>
