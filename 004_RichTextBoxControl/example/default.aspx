<%@ Page Language="C#" ContentType="text/html; charset=utf-8" %>
<%@ Register TagPrefix="rtb" Namespace="RichTextBoxControl" Assembly="RichTextBoxControl" %>
<%@ Import Namespace="RichTextBoxControl" %>
<script runat="server">
	// The page's own button and menu, in a last row of the control's layout, and the toolbar
	// configuration chosen in the list; each choice starts from that layout, since Forum sets its own
	void Page_Load(object sender, EventArgs e)
	{
		if (!IsPostBack)
		{
			ViewState["Layout"] = Editor.ToolbarLayout + ":wordcount,signature";
			Editor.CreateToolbarButton("wordcount", "Count the characters", "var doc = RTB_Format('Editor'); if (doc) alert(doc.body.innerText.length)");
			Editor.CreateToolbarMenu(new ToolbarMenu("signature", "Signature", new string[] { "Regards", "Thanks" }, new string[] { "<p>Kind regards</p>", "<p>Many thanks</p>" }, "RTB_InsertHtml('Editor', this.value)"));
		}
		Editor.ToolbarLayout = (string) ViewState["Layout"];
		Editor.QuickConfigure((Config) Enum.Parse(typeof(Config), Configuration.SelectedValue));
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
