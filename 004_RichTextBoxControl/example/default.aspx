<%@ Page Language="C#" %>
<%@ Register TagPrefix="rtb" Namespace="RichTextBoxControl" Assembly="RichTextBoxControl" %>
<%@ Import Namespace="RichTextBoxControl" %>
<script runat="server">
	// The toolbar configuration chosen in the list, and a button and a menu of the page's own
	void Page_Load(object sender, EventArgs e)
	{
		Editor.QuickConfigure((Config) Enum.Parse(typeof(Config), Configuration.SelectedValue));
		if (!IsPostBack)
		{
			Editor.CreateToolbarButton("wordcount", "Count the characters", "var doc = RTB_Format('Editor'); if (doc) alert(doc.body.innerText.length)");
			Editor.CreateToolbarMenu(new ToolbarMenu("signature", "Signature", new string[] { "Regards", "Thanks" }, new string[] { "<p>Kind regards</p>", "<p>Many thanks</p>" }, "RTB_InsertHtml('Editor', this.value)"));
		}
	}
</script>
<html>
<head><title>RichTextBox example</title></head>
<body>
<form runat="server">
	<p>Toolbar: <asp:DropDownList ID="Configuration" runat="server" AutoPostBack="true">
		<asp:ListItem>EnableAll</asp:ListItem><asp:ListItem>Forum</asp:ListItem><asp:ListItem>Minimal</asp:ListItem><asp:ListItem>TableEditing</asp:ListItem><asp:ListItem>DisableAll</asp:ListItem>
	</asp:DropDownList></p>
	<rtb:RichTextBox ID="Editor" runat="server" Height="300" HyperlinkList="default.aspx" />
	<asp:Button ID="Submit" runat="server" Text="Submit" />
	<p>As plain text:</p>
	<pre id="plain"><%= Server.HtmlEncode(Editor.TextPlain) %></pre>
</form>
</body>
</html>
