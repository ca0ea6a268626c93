<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.modify_classify_algo" %>
<html>
<head><title>Modify an algorithm class</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Modify an algorithm class</asp:Label></h3>
<p><asp:Label id="Label2" runat="server">Class:</asp:Label>
<asp:DropDownList id="cmbClassname" runat="server" />
<asp:Button id="bViewDesc" runat="server" Text="Show description" /></p>
<p><asp:TextBox id="TextBox1" runat="server" TextMode="MultiLine" Rows="3" Columns="60" ReadOnly="True" /></p>
<p><asp:Button id="bNextStep" runat="server" Text="Edit" /></p>
</form>
</body>
</html>
