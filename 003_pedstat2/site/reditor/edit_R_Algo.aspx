<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.edit_R_Algo" %>
<html>
<head><title>Algorithm</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3><asp:Label id="Label5" runat="server">Algorithm</asp:Label></h3>
<p><asp:Label id="Label1" runat="server">Name:</asp:Label>
<asp:TextBox id="txtAlgoName" runat="server" /></p>
<p><asp:Label id="Label2" runat="server">Short description:</asp:Label>
<asp:TextBox id="txtAlgoDescriptionShort" runat="server" Columns="60" /></p>
<p><asp:Label id="Label3" runat="server">Long description:</asp:Label><br />
<asp:TextBox id="txtAlgoDescriptionLong" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /></p>
<table><tr><td>
<asp:Label id="Label4" runat="server">Program commands:</asp:Label><br />
<asp:TextBox id="txtSearch" runat="server" />
<asp:Button id="bSearch" runat="server" Text="Search" />
<asp:Button id="bNext" runat="server" Text="Next" /><br />
<asp:ListBox id="lRProgramCommands" runat="server" Rows="10" /><br />
<asp:Button id="Button1" runat="server" Text="Show" />
</td><td>
<asp:Button id="bAdd" runat="server" Text="Add &gt;" />
</td><td>
<asp:Label id="Label7" runat="server">Steps of the algorithm:</asp:Label><br />
<asp:ListBox id="lAlgo" runat="server" Rows="10" /><br />
<asp:ImageButton id="ImageButton1" runat="server" ImageUrl="up.svg" AlternateText="Up" />
<asp:ImageButton id="ImageButton2" runat="server" ImageUrl="down.svg" AlternateText="Down" />
<asp:Button id="bDelete" runat="server" Text="Delete" />
</td></tr></table>
<p><asp:Label id="Label6" runat="server">Command Description :</asp:Label>
<asp:Label id="lblCommandDescription" runat="server" /><br />
<asp:TextBox id="txtRCommands" runat="server" TextMode="MultiLine" Rows="4" Columns="60" ReadOnly="True" /></p>
<p><asp:CheckBox id="chckSendEmail" runat="server" Text="Send a notification mail" />
<asp:Button id="bSaveAlgo" runat="server" Text="Save" />
<input type="button" id="bTestCompile" runat="server" value="Test with a CSV file" onclick="window.open('../pedstat/test_compile_algo.aspx')" /></p>
</form>
</body>
</html>
