<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.edit_classify_algo" %>
<html>
<head><title>Algorithm class</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Algorithm class</asp:Label></h3>
<p><asp:Label id="Label1" runat="server">Name:</asp:Label>
<asp:TextBox id="txtClassName" runat="server" /></p>
<p><asp:Label id="Label2" runat="server">Description:</asp:Label><br />
<asp:TextBox id="txtClassDescription" runat="server" TextMode="MultiLine" Rows="3" Columns="60" /></p>
<table><tr><td>
<asp:Label id="Label3" runat="server">Algorithms of the class:</asp:Label><br />
<asp:ListBox id="lClassAlgos" runat="server" Rows="10" /><br />
<asp:ImageButton id="ImageButton1" runat="server" ImageUrl="up.svg" AlternateText="Up" />
<asp:ImageButton id="ImageButton2" runat="server" ImageUrl="down.svg" AlternateText="Down" />
<asp:Button id="bDelete" runat="server" Text="Delete" />
</td><td>
<asp:Button id="bAdd" runat="server" Text="&lt; Add" />
</td><td>
<asp:Label id="Label4" runat="server">All algorithms:</asp:Label><br />
<asp:TextBox id="txtSearch" runat="server" />
<asp:Button id="bSearch" runat="server" Text="Search" />
<asp:Button id="bNext" runat="server" Text="Next" /><br />
<asp:ListBox id="lAlgos" runat="server" Rows="10" /><br />
<asp:Button id="bDesc" runat="server" Text="Show" />
</td></tr></table>
<p><asp:Label id="Label6" runat="server">Author:</asp:Label>
<asp:TextBox id="txtAuthor" runat="server" ReadOnly="True" /></p>
<p><asp:Label id="Label7" runat="server">Descriptions:</asp:Label><br />
<asp:TextBox id="txtShortDesc" runat="server" Columns="60" ReadOnly="True" /><br />
<asp:TextBox id="txtLongDesc" runat="server" TextMode="MultiLine" Rows="4" Columns="60" ReadOnly="True" /></p>
<p><asp:Button id="bSaveClass" runat="server" Text="Save" /></p>
</form>
</body>
</html>
