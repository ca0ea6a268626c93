/*
 * Builds the editor's toolbar as server-side markup and client script. The control sets the public
 * fields first and then calls Build, which fills the item table with every built-in button and
 * menu plus the page's own items. EnableItem, DisableItem and SetTitle then change that table, and
 * CreateControls renders one table row per layout row from it. Items added with Add live in the
 * control's ViewState and reach the item table only at the next Build. GetScript supplies the
 * client functions that the buttons call and that the editor's own script does not define.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RichTextBoxControl
{
	/// <summary>
	/// The editor's toolbar: the rows of its layout (":" starts a row) of enabled buttons and menus,
	/// each acting on the editor (the iframe ClientID + "_x5"); the page's own buttons and menus
	/// show where the layout names them. The page's own are kept in the control's ViewState, so
	/// that they stay after a postback.
	/// </summary>
	internal class Toolbar
	{
		public string ButtonCssClass;
		public string ButtonImagePath;
		public string ColorPickerPath;
		public string EmoticonImagePath;
		public string HelpUrl;
		public string ImageMenuPath;
		/// <summary>
		/// Command names separated by commas, with rows separated by colons: "bold,italic:cut"
		/// gives two rows. CreateControls trims and lower-cases each entry before looking it up,
		/// while CommandIsInLayout compares entries exactly as written.
		/// </summary>
		public string Layout;
		public string MenuCssClass;
		public string ToolbarErrorText;
		public int ButtonImageHeight;
		public int ButtonImageWidth;
		public int SeparatorImageWidth;
		public int SeparatorImageHeight;
		public int Spacing;
		public int TableDefaultRows;
		public int TableDefaultColumns;
		public bool ButtonRolloversAreEnabled;
		/// <summary>
		/// When false, CreateControls returns the outer table with its colours and border but with
		/// no rows.
		/// </summary>
		public bool Enabled;
		public ButtonType ButtonType;
		public Color BackColor;
		public Color BorderColor;
		/// <summary>
		/// Both colour menus use these, converted by ColorTranslator.ToHtml, as their option
		/// values, and FontForeColorNames as their texts.
		/// </summary>
		public Color[] FontForeColors;
		public BorderStyle BorderStyle;
		public Unit BorderWidth;
		public HorizontalAlign HorizontalAlign;
		/// <summary>
		/// File names; Build prefixes each with EmoticonImagePath to make the menu's values.
		/// </summary>
		public string[] EmoticonList;
		public string[] EmoticonNames;
		public string[] FontForeColorNames;
		public string[] FontList;
		public string[] FontSizeList;
		public string[] HyperlinkList;
		public string[] HyperlinkNames;
		public string[] ImageList;
		public string[] ImageNames;
		public string[] InsertList;
		public string[] InsertNames;
		public string[] ParagraphList;
		public string[] ParagraphNames;
		public string[] StyleList;
		public string[] StyleNames;
		public string[] Symbols;

		// Buttons that run one editing command: the toolbar command=the command the editor runs
		private const string EditCommands = "bold=Bold,italic=Italic,underline=Underline,superscript=SuperScript,subscript=SubScript,strikethrough=StrikeThrough,leftjustify=JustifyLeft,centerjustify=JustifyCenter,rightjustify=JustifyRight,fullyjustify=JustifyFull,numberedlist=InsertOrderedList,bullets=InsertUnorderedList,outdent=Outdent,indent=Indent,cut=Cut,copy=Copy,paste=Paste,undo=Undo,redo=Redo,removelink=Unlink,insertrule=InsertHorizontalRule,print=Print,removeformatting=RemoveFormat,selectall=SelectAll,absolutelyposition=AbsolutePosition";
		// Titles whose resource is not "Toolbar_" + the ToolbarItem's name
		private const string Titles = "stylemenu=Style,fontbackcolormenu=Highlight,fontforecolorpicker=TextColor,fontbackcolorpicker=TextHighlight,fullyjustify=FullJustify,insertimagemenu=Image,insertrow=InsertTableRow,insertcolumn=InsertTableColumn,deleterow=DeleteTableRow,deletecolumn=DeleteTableColumn,symbolmenu=Symbols,hyperlinkmenu=Links,insertmenu=Insert,emoticonmenu=Emoticons,absolutelyposition=AbsolutePosition,movebackwards=SendBackwards,cleanmsword=MSWordClean,pastemsword=MSWordPaste";

		/// <summary>
		/// Holds the page's own items under "ToolbarOwnItems", so those items must stay
		/// serializable; they come back after a postback.
		/// </summary>
		private StateBag _viewState;
		private AssemblyResourceManager _resources;
		/// <summary>
		/// Maps each lower-case name to its item; it is empty until Build, which clears and refills
		/// it on every call.
		/// </summary>
		private Hashtable _items = new Hashtable();

		internal Toolbar(StateBag viewState, AssemblyResourceManager resources)
		{
			_viewState = viewState;
			_resources = resources;
		}

		/// <summary>
		/// Trims and lower-cases the name, so " Bold " finds "bold"; an unknown name gives null.
		/// </summary>
		public ToolbarElement this[string name]
		{
			get
			{
				return (ToolbarElement) _items[name.Trim().ToLower(CultureInfo.InvariantCulture)];
			}
		}

		/// <summary>
		/// Wraps the layout in commas and turns row breaks into commas, so "bold,italic:cut"
		/// becomes ",bold,italic,cut," and is searched for ",italic,"; the commas stop "cut" from
		/// matching inside "cutx". The name is lower-cased but the layout is neither lower-cased
		/// nor trimmed, so an entry with capitals or spaces never matches.
		/// </summary>
		public bool CommandIsInLayout(string name)
		{
			return ("," + Layout.Replace(":", ",") + ",").IndexOf("," + name.ToLower(CultureInfo.InvariantCulture) + ",") >= 0;
		}

		public void EnableItem(string name)
		{
			SetEnabled(name, true);
		}

		public void DisableItem(string name)
		{
			SetEnabled(name, false);
		}

		// The layout may name commands that no item has
		private void SetEnabled(string name, bool enabled)
		{
			ToolbarElement item = this[name];
			if (item != null)
				item.Enabled = enabled;
		}

		/// <summary>
		/// Unlike the enable calls, this needs the item to exist: before Build, or for an unknown
		/// name, the indexer gives null and setting Title throws.
		/// </summary>
		public void SetTitle(string name, string title)
		{
			this[name].Title = title;
		}

		public void Add(string name, string title, string url, string target)
		{
			// The click opens url in the window or frame named target.
			Add(new ToolbarButton(name, title, "window.open('" + url + "','" + target + "')"));
		}

		public void Add(string name, string title, string onclick)
		{
			Add(new ToolbarButton(name, title, onclick));
		}

		public void Add(ToolbarElement item)
		{
			// The list is read back, appended to and stored again, so items added on earlier
			// requests stay and new ones join them; nothing here removes them.
			ArrayList own = (ArrayList) _viewState["ToolbarOwnItems"];
			if (own == null)
				own = new ArrayList();
			own.Add(item);
			_viewState["ToolbarOwnItems"] = own;
		}

		// Makes every item, enabled, with the control's settings
		public void Build(string clientID)
		{
			// Clearing first discards earlier Enable, Disable and SetTitle changes, so those calls
			// must come after Build.
			_items.Clear();
			// With clientID "rtb1", edit is "RTB_EditDocumentrtb1(" and id is "'rtb1'", so the
			// bold button gets the script "RTB_EditDocumentrtb1('Bold')".
			string edit = "RTB_EditDocument" + clientID + "(", id = "'" + clientID + "'";
			foreach (string command in EditCommands.Split(','))
			{
				string[] pair = command.Split('=');
				Put(new ToolbarButton(pair[0], null, edit + "'" + pair[1] + "')"));
			}
			// The title is empty rather than null, so Put looks up no resource for the separator.
			Put(new ToolbarButton("separator", "", ""));
			Put(new ToolbarButton("insertimage", null, "RTB_ImageDialog(" + id + ")"));
			Put(new ToolbarButton("insertlink", null, "RTB_LinkDialog(" + id + ")"));
			Put(new ToolbarButton("spellcheck", null, "RTB_SpellDialog(" + id + ")"));
			Put(new ToolbarButton("edittable", null, "RTB_TableDialog(" + id + ")"));
			Put(new ToolbarButton("fontforecolorpicker", null, "RTB_ColorDialog(" + id + ",'ForeColor','" + ColorPickerPath + "')"));
			Put(new ToolbarButton("fontbackcolorpicker", null, "RTB_ColorDialog(" + id + ",'BackColor','" + ColorPickerPath + "')"));
			Put(new ToolbarButton("help", null, "window.open('" + HelpUrl + "')"));
			Put(new ToolbarButton("save", null, "RTB_Save(" + id + ")"));
			Put(new ToolbarButton("insertdate", null, "RTB_InsertHtml(" + id + ",new Date().toLocaleDateString())"));
			Put(new ToolbarButton("inserttime", null, "RTB_InsertHtml(" + id + ",new Date().toLocaleTimeString())"));
			Put(new ToolbarButton("inserttable", null, "RTB_InsertTable(" + id + "," + TableDefaultRows + "," + TableDefaultColumns + ")"));
			foreach (string op in "insertrow,insertcolumn,deleterow,deletecolumn,mergecells,splitcell".Split(','))
				Put(new ToolbarButton(op, null, "RTB_TableOp(" + id + ",'" + op + "')"));
			Put(new ToolbarButton("toggleguidelines", null, "RTB_Guidelines(" + id + ")"));
			Put(new ToolbarButton("bringforwards", null, "RTB_ZIndex(" + id + ",1)"));
			Put(new ToolbarButton("movebackwards", null, "RTB_ZIndex(" + id + ",-1)"));
			Put(new ToolbarButton("cleanmsword", null, "RTB_CleanWord(" + id + ")"));
			Put(new ToolbarButton("pastemsword", null, "RTB_PasteWord(" + id + ")"));

			// Build needs FontForeColors and EmoticonList to be set. A colour such as
			// Color.FromArgb(255, 0, 0) becomes "#FF0000".
			string[] colors = new string[FontForeColors.Length], emoticons = new string[EmoticonList.Length];
			for (int i = 0; i < colors.Length; i++)
				colors[i] = ColorTranslator.ToHtml(FontForeColors[i]);
			for (int i = 0; i < emoticons.Length; i++)
				emoticons[i] = EmoticonImagePath + EmoticonList[i];
			// In each menu the first array gives the option texts and the second the values; the
			// script receives the chosen value as this.value.
			Put(new ToolbarMenu("stylemenu", null, StyleList, StyleNames, edit + "'style',this.value)"));
			Put(new ToolbarMenu("paragraphmenu", null, ParagraphNames, ParagraphList, edit + "'formatBlock',this.value)"));
			Put(new ToolbarMenu("fontmenu", null, FontList, FontList, edit + "'FontName',this.value)"));
			Put(new ToolbarMenu("fontsizemenu", null, FontSizeList, FontSizeList, edit + "'FontSize',this.value)"));
			Put(new ToolbarMenu("fontforecolormenu", null, FontForeColorNames, colors, edit + "'ForeColor',this.value)"));
			Put(new ToolbarMenu("fontbackcolormenu", null, FontForeColorNames, colors, edit + "'BackColor',this.value)"));
			Put(new ToolbarMenu("insertimagemenu", null, ImageNames, ImageList, edit + "'imagemenu',this.value)"));
			Put(new ToolbarMenu("emoticonmenu", null, EmoticonNames, emoticons, edit + "'InsertImage',this.value)"));
			Put(new ToolbarMenu("hyperlinkmenu", null, HyperlinkNames, HyperlinkList, edit + "'CreateLink',this.value)"));
			Put(new ToolbarMenu("symbolmenu", null, Symbols, Symbols, "RTB_InsertHtml(" + id + ",this.value)"));
			Put(new ToolbarMenu("insertmenu", null, InsertNames, InsertList, "RTB_InsertHtml(" + id + ",this.value)"));

			// Own items come last, so an own item with a built-in item's name replaces it.
			ArrayList own = (ArrayList) _viewState["ToolbarOwnItems"];
			if (own != null)
			{
				foreach (ToolbarElement item in own)
					Put(item);
			}
		}

		private void Put(ToolbarElement item)
		{
			// Only items without a title get one from the resources, keyed by name: "bold" parses
			// to the ToolbarItem Bold, giving "Toolbar_Bold".
			if (item.Title == null)
			{
				// Parsing ignores case and yields the enum's own spelling. A name that is not a
				// ToolbarItem makes Enum.Parse throw, so own items need either a title or a
				// ToolbarItem name.
				string key = Enum.Parse(typeof(ToolbarItem), item.Name, true).ToString();
				foreach (string pair in Titles.Split(','))
				{
					// The "=" keeps "insertimage" from taking the pair meant for
					// "insertimagemenu", and "fullyjustify" gives the key FullJustify. The match
					// is case-sensitive, so only lower-case names find their pair.
					if (pair.StartsWith(item.Name + "="))
						key = pair.Substring(item.Name.Length + 1);
				}
				item.Title = _resources.GetString("Toolbar_" + key);
			}
			// A later item with the same name replaces the earlier one.
			_items[item.Name.ToLower(CultureInfo.InvariantCulture)] = item;
		}

		public Control CreateControls(string clientID)
		{
			Table table = new Table();
			table.CellPadding = 0;
			table.CellSpacing = 0;
			table.Width = Unit.Percentage(100);
			table.BackColor = BackColor;
			table.BorderColor = BorderColor;
			table.BorderStyle = BorderStyle;
			table.BorderWidth = BorderWidth;
			if (!Enabled)
				return table;
			// Each layout row becomes one row of the outer table, holding an inner table of its
			// items. Names with no item, or with a disabled item, are left out, so a row can end
			// up empty.
			foreach (string row in Layout.Split(':'))
			{
				StringBuilder html = new StringBuilder("<table cellpadding=\"0\" cellspacing=\"" + Spacing + "\"><tr>");
				foreach (string name in row.Split(','))
				{
					ToolbarElement item = this[name];
					if (item != null && item.Enabled)
						html.Append("<td>" + Render(item, clientID) + "</td>");
				}
				TableCell cell = new TableCell();
				cell.HorizontalAlign = HorizontalAlign;
				cell.Controls.Add(new LiteralControl(html + "</tr></table>"));
				TableRow tableRow = new TableRow();
				tableRow.Cells.Add(cell);
				table.Rows.Add(tableRow);
			}
			return table;
		}

		private string Render(ToolbarElement item, string clientID)
		{
			// The script sits inside a double-quoted attribute, so its quotes are
			// attribute-encoded.
			string name = item.Name.ToLower(CultureInfo.InvariantCulture), script = HttpUtility.HtmlAttributeEncode(item.Script);
			string attributes = " id=\"" + clientID + "_" + name + "\" title=\"" + HttpUtility.HtmlAttributeEncode(item.Title) + "\"";
			ToolbarMenu menu = item as ToolbarMenu;
			if (menu != null)
			{
				// The first option shows the title and has an empty value, which the onchange
				// skips. Resetting selectedIndex to 0 afterwards lets the same entry be chosen
				// again.
				StringBuilder html = new StringBuilder("<select" + attributes + " class=\"" + MenuCssClass + "\" onchange=\"if(this.value!=''){" + script + ";}this.selectedIndex=0;\"><option value=\"\">" + HttpUtility.HtmlEncode(item.Title) + "</option>");
				for (int i = 0; i < menu.Values.Length; i++)
					html.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(menu.Values[i]) + "\">" + (i < menu.Names.Length ? menu.Names[i] : menu.Values[i]) + "</option>");
				return html + "</select>";
			}
			// The separator is an image whatever ButtonType is.
			if (name == "separator")
				return "<img src=\"" + ButtonImagePath + "separator.gif\" width=\"" + SeparatorImageWidth + "\" height=\"" + SeparatorImageHeight + "\">";
			if (ButtonType == ButtonType.Button)
				return "<input type=\"button\"" + attributes + " class=\"" + ButtonCssClass + "\" value=\"" + HttpUtility.HtmlAttributeEncode(item.Title) + "\" onclick=\"" + script + "\">";
			string rollover = ButtonRolloversAreEnabled ? " onmouseover=\"button_over(this,'" + name + "')\" onmouseout=\"button_out(this,'" + name + "')\"" : "";
			// Image buttons use the file named after the command, such as bold.gif under
			// ButtonImagePath.
			return "<img" + attributes + " class=\"" + ButtonCssClass + "\" src=\"" + ButtonImagePath + name + ".gif\" width=\"" + ButtonImageWidth + "\" height=\"" + ButtonImageHeight + "\" onclick=\"" + script + "\"" + rollover + ">";
		}

		// The functions the items call that the control's own script lacks; they take the editor's ClientID
		public Hashtable GetScript()
		{
			// RTB_Guidelines marks cells through runtimeStyle, which is not part of innerHTML, so
			// the dotted borders are not saved. RTB_PasteWord pastes into the frame named id +
			// "_PasteBucket", strips Word markup with RTB_WordHtml and inserts the rest. RTB_Save
			// calls CopyData + id to fill the hidden field before it submits the form.
			Hashtable scripts = new Hashtable();
			// These functions rely on RTB_Format, which returns null while the HTML source is
			// shown, and on RTB_CheckTag, both from the editor's script. RTB_TableOp works on the
			// cell around the selection. insertrow adds, after that cell's row, as many cells as
			// the row has. insertcolumn adds a cell after the same index in each row, or at the
			// end of shorter rows. mergecells joins the cell with its right neighbour and adds
			// their colSpans. splitcell turns a colSpan of 3 into 2 plus a new cell.
			scripts["RTB_Toolbar"] = @"
function RTB_InsertHtml(id, html)
{
var doc = RTB_Format(id);
if (doc != null) doc.selection.createRange().pasteHTML(html);
}
function RTB_InsertTable(id, rows, cols)
{
var html = '<table border=1 width=100%>';
for (var r = 0; r < rows; r++)
{
html += '<tr>';
for (var c = 0; c < cols; c++) html += '<td>&nbsp;</td>';
html += '</tr>';
}
RTB_InsertHtml(id, html + '</table>');
}
function RTB_TableOp(id, op)
{
var doc = RTB_Format(id);
if (doc == null) return;
var cell = RTB_CheckTag(doc.selection.createRange().parentElement(), 'TD|TH');
if (cell == null) return;
var row = cell.parentElement, table = RTB_CheckTag(row, 'TABLE'), at = cell.cellIndex, i;
if (op == 'insertrow') { var added = table.insertRow(row.rowIndex + 1); for (i = 0; i < row.cells.length; i++) added.insertCell().innerHTML = '&nbsp;'; }
if (op == 'deleterow') table.deleteRow(row.rowIndex);
if (op == 'insertcolumn') for (i = 0; i < table.rows.length; i++) table.rows[i].insertCell(Math.min(at + 1, table.rows[i].cells.length)).innerHTML = '&nbsp;';
if (op == 'deletecolumn') for (i = 0; i < table.rows.length; i++) if (at < table.rows[i].cells.length) table.rows[i].deleteCell(at);
if (op == 'mergecells' && at + 1 < row.cells.length) { cell.innerHTML += row.cells[at + 1].innerHTML; cell.colSpan += row.cells[at + 1].colSpan; row.deleteCell(at + 1); }
if (op == 'splitcell' && cell.colSpan > 1) { cell.colSpan -= 1; row.insertCell(at + 1).innerHTML = '&nbsp;'; }
}
function RTB_Guidelines(id)
{
var doc = RTB_Format(id);
if (doc == null) return;
var on = window[id + '_Guidelines'] = !window[id + '_Guidelines'], cells = doc.getElementsByTagName('TD');
for (var i = 0; i < cells.length; i++) cells[i].runtimeStyle.border = on ? '1px dotted #BFBFBF' : '';
}
function RTB_ZIndex(id, step)
{
var doc = RTB_Format(id);
if (doc == null) return;
var range = doc.selection.createRange(), el = range.item ? range.item(0) : range.parentElement();
el.style.zIndex = (parseInt(el.style.zIndex) || 0) + step;
}
function RTB_WordHtml(html)
{
return html.replace(/<\/?(o:|st1:|xml|meta|link)[^>]*>/gi, '').replace(/<!-{2}[\s\S]*?-{2}>/g, '').replace(/\s(class|lang)=(""[^""]*""|[^\s>]*)/gi, '').replace(/\sstyle=""[^""]*mso-[^""]*""/gi, '');
}
function RTB_CleanWord(id)
{
var doc = RTB_Format(id);
if (doc != null) doc.body.innerHTML = RTB_WordHtml(doc.body.innerHTML);
}
function RTB_PasteWord(id)
{
var bucket = document.frames(id + '_PasteBucket').document;
bucket.open();
bucket.write('<body contentEditable=true></body>');
bucket.close();
bucket.body.createTextRange().execCommand('Paste');
RTB_InsertHtml(id, RTB_WordHtml(bucket.body.innerHTML));
}
function RTB_Save(id)
{
window['CopyData' + id]();
document.getElementsByName(id)[0].form.submit();
}
";
			return scripts;
		}
	}

	/// <summary>A button or menu of the toolbar: its command name, its tooltip, the client script it runs, and whether it shows.</summary>
	[Serializable]
	public class ToolbarElement
	{
		public string Name, Title, Script;
		public bool Enabled = true;
	}

	/// <summary>A toolbar button; a click runs onclick.</summary>
	[Serializable]
	public class ToolbarButton : ToolbarElement
	{
		public ToolbarButton(string name, string title, string onclick)
		{
			Name = name;
			Title = title;
			Script = onclick;
		}
	}

	/// <summary>A toolbar drop-down list of names; choosing one runs onchange with this.value its value.</summary>
	[Serializable]
	public class ToolbarMenu : ToolbarElement
	{
		/// <summary>
		/// Names are the option texts and Values the option values; the length of Values sets how
		/// many options there are.
		/// </summary>
		public string[] Names, Values;

		public ToolbarMenu(string name, string title, string[] names, string[] values, string onchange)
		{
			Name = name;
			Title = title;
			Names = names;
			Values = values;
			Script = onchange;
		}
	}
}
