<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.modify_R_Algo" %>
<html>
<head><title>Modify an algorithm</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Modify an algorithm</asp:Label></h3>
<p><asp:Label id="Label2" runat="server">Algorithm:</asp:Label>
<asp:DropDownList id="cmbAlgoName" runat="server" />
<asp:Button id="Button2" runat="server" Text="Show descriptions" /></p>
<p><asp:Label id="Label3" runat="server">Short description:</asp:Label>
<asp:Label id="lblAlgoDescShort" runat="server" /></p>
<p><asp:Label id="Label1" runat="server">Long description:</asp:Label><br />
<asp:TextBox id="lblAlgoDescLong" runat="server" TextMode="MultiLine" Rows="4" Columns="60" ReadOnly="True" /></p>
<p><asp:Button id="Button1" runat="server" Text="Edit" /></p>
</form>
</body>
</html>
