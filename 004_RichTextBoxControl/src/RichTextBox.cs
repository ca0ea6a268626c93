/*
 * Server-side ASP.NET control that renders a rich-text editor. Rich-editing browsers get an
 * editable iframe, a toolbar and generated client script; other browsers get a textarea, read-only
 * HTML or a message, each paired with a form field. Nearly every setting lives in ViewState: the
 * constructor seeds defaults through SetToolbarDefaults and SetPropertyDefaults, and the enabled
 * and title hashtables are shared with ViewState by reference. OnPreRender copies the settings
 * into the Toolbar, builds it, and registers the startup, helper and dialog scripts.
 * RenderBeginTag, RenderContents and RenderEndTag then emit the outer table, the rows and the
 * hidden field, and on postback LoadPostData reads the field named by ClientID back into Text.
 */
#region using

using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Reflection;
using System.Resources;
using System.Collections.Specialized;
using System.Configuration;
using RichTextBoxControl;
using RichTextBoxControl.Common;

#endregion

namespace RichTextBoxControl
{
	[DefaultEvent("Load"),
		ToolboxData("<{0}:RichTextBox runat=server></{0}:RichTextBox>"),
		Designer(typeof(RichTextBoxControl.Designer.RichTextBoxDesigner)),
		TypeConverter(typeof(ColorsConverter)),
		ValidationProperty("Text")]
	public class RichTextBox : WebControl, INamingContainer, IPostBackDataHandler
	{
		#region Fields

		/// <summary>
		/// Toolbar model created in the constructor over this control's ViewState and resource
		/// manager, so its own settings are stored alongside the control's. OnPreRender configures
		/// and builds it, and CreateControls renders it into the toolbar row.
		/// </summary>
		private Toolbar toolbar;
		/// <summary>
		/// Localized string source. OnPreRender sets its DefaultCulture from LocalizationUICulture
		/// before any error, label or dialog text is fetched for rendering.
		/// </summary>
		private AssemblyResourceManager _resources;
		/// <summary>
		/// Keyed by ToolbarItem menu values; the constructor seeds six menu entries with false.
		/// </summary>
		private Hashtable _buttonImageFlags = new Hashtable();
		/// <summary>
		/// HTML comment text written before every script block this control registers. It begins
		/// with two newlines so that it starts on a fresh line of page output.
		/// </summary>
		private string _codeCopyrightStart = "\n\n<!-- ======= This page contains code that is Copyright editorvendor.example 2002-2003 ========\n     ==== You may not copy it without permission from editorvendor.example ===== -->\n";
		/// <summary>
		/// Closing comment written after each registered script block, and rendered after the
		/// control in RenderEndTag for every browser type.
		/// </summary>
		private string _codeCopyrightEnd = "\n<!-- ======= This page contains code that is Copyright editorvendor.example 2002-2003 ====== -->\n";
		/// <summary>
		/// Maps lower-cased command names to enabled flags. SetPropertyDefaults stores this same
		/// Hashtable in ViewState["CommandIsEnabled"], and every Enable/DisableToolbarItem call
		/// writes it back there. As a result, ItemEnabled and SetEnabled, which read ViewState, see
		/// these edits.
		/// </summary>
		private Hashtable _commandIsEnabled = new Hashtable();
		/// <summary>
		/// Maps lower-cased command names to tooltip titles. It is filled by SetToolbarItemTitle,
		/// stored in ViewState["CommandTitle"], and read back by SetTitles.
		/// </summary>
		private Hashtable _commandTitle = new Hashtable();
		/// <summary>
		/// Set only from the query string in SetDebugFlag. When true it turns on trace logging,
		/// renders the hidden field as a visible text box, and keeps line breaks in the generated
		/// scripts.
		/// </summary>
		private bool _debug = false;
		/// <summary>
		/// Extension appended to button image names in the rollover and preload scripts, e.g.
		/// "bold" becomes "bold.gif".
		/// </summary>
		private string _imageType = "gif";
		/// <summary>
		/// Opening and closing tags placed around each generated script body before registration.
		/// </summary>
		private string _scriptStart = "<script language=\"JavaScript\" type=\"text/javascript\" >\n";
		private string _scriptEnd = "\n</script>\n";

		#endregion

		#region Methods

		/// <summary>
		/// The order of the calls below matters. The command table is filled first, then the
		/// ViewState defaults (which store that table), then the Toolbar is created over the
		/// populated ViewState, and finally debug mode is read from the request.
		/// </summary>
		public RichTextBox()
		{
			// Create instance of assembly resources
			_resources = new AssemblyResourceManager();
		
			// Must run before SetPropertyDefaults, which puts the _commandIsEnabled table into
			// ViewState under "CommandIsEnabled".
			SetToolbarDefaults();
			SetPropertyDefaults();

			// Instantiate the toolbar and pass it the viewstate so that
			// it can store its properties too
			toolbar = new Toolbar(ViewState, _resources);

			// Configure properties that are stored in hashtables
			_buttonImageFlags.Add (ToolbarItem.InsertImageMenu,false);
			// Only these six menus get an entry here; other ToolbarItem values have no key in the
			// table.
			_buttonImageFlags.Add (ToolbarItem.FontForeColorMenu,false);
			_buttonImageFlags.Add (ToolbarItem.FontMenu,false);
			_buttonImageFlags.Add (ToolbarItem.FontSizeMenu,false);
			_buttonImageFlags.Add (ToolbarItem.ParagraphMenu,false);
			_buttonImageFlags.Add (ToolbarItem.StyleMenu,false);

			// See if user requested debugging mode through config
			SetDebugFlag();
		}
		/// <summary>
		/// Adds nothing to the base behaviour; all configuration has already happened in the
		/// constructor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// Set up event handlers etc
			base.OnInit (e);
		}

		#region DebugLog
		/// <summary>
		/// Writes to the ASP.NET trace only in debug mode, and the output is seen only when page
		/// tracing is on. HttpContext.Current is not checked, but _debug can only be true when
		/// SetDebugFlag found a current context.
		/// </summary>
		private void Log (string title, string message)
		{
			if (_debug == true)
				HttpContext.Current.Trace.Write (title, message);
		}
		/// <summary>
		/// Shorthand that uses "RichTextBox" as the trace category.
		/// </summary>
		private void Log (string message)
		{
			Log ("RichTextBox", message);
		}
		#endregion

		/// <summary>
		/// Normalizes a folder URL. It appends a trailing slash and then resolves a leading "~/".
		/// Example: "~/images" becomes "~/images/", and with ApplicationPath "/site" the result is
		/// "/site/images/". Callers such as ImageMenuPath rely on the trailing slash to concatenate
		/// file names directly.
		/// </summary>
		private string ProcessWebPath (string path)
		{
			if (path.EndsWith("/") == false)
			{
				path = path + "/";
			}
			path = ProcessUrl (path);
			return path;
		}
		/// <summary>
		/// Resolves only the "~/" prefix; any other URL, relative or absolute, is returned
		/// unchanged. Substring(1) keeps the leading slash, so at the root application
		/// "~/help.aspx" becomes "/help.aspx", and under "/site" it becomes "/site/help.aspx". With
		/// no HttpContext (e.g. at design time) the tilde stays in place.
		/// </summary>
		private string ProcessUrl (string url)
		{
			if (url.StartsWith("~/"))
			{
				if (HttpContext.Current != null)
				{
					// Remove the tilde (~/something)
					url = url.Substring(1);

					// Get the applicationpath (/ or /something)
					string appPath = HttpContext.Current.Request.ApplicationPath;
					
					// Stick them together
					if ( appPath != "/")
						url = appPath + url;
				}
			}
			return url;
			
		}

		// Configured via the config file
		private System.Globalization.CultureInfo LocalizationUICulture
		{
			// Picks the culture for localized UI text from UICultureBehavior. The client option
			// uses the browser's first language, the server options use the thread cultures, and
			// any unmatched value falls through to the thread UI culture.
			get
			{
				System.Globalization.CultureInfo c;
				switch(UICultureBehavior)
				{
					case CultureBehavior.ClientUICulture:
					{
						if (Page.Request.UserLanguages != null  && Page.Request.UserLanguages.Length > 0)
						{
							// .NET docs say that this is not the fullest accurate browser request lang
							// the browser may send more than 1 lang
							// naive impl is just the first one sent
							try
							{
								// Only the first language the browser sent is tried. For example,
								// a list starting "fr-CA" yields fr-CA, and an entry the culture
								// API rejects raises ArgumentException, which falls back to the
								// thread UI culture.
								c= System.Globalization.CultureInfo.CreateSpecificCulture(Page.Request.UserLanguages[0]);
							}
							catch (ArgumentException)
							{
								c =System.Threading.Thread.CurrentThread.CurrentUICulture;
							}
						}
						else
						{
							// just the current ui culture
							return System.Threading.Thread.CurrentThread.CurrentUICulture;
						}
						break;
					}
					case CultureBehavior.ServerCurrentCulture:
						// Returns the thread's formatting culture, not its UI culture.
						return System.Threading.Thread.CurrentThread.CurrentCulture;
					case CultureBehavior.ServerCurrentUICulture:
					// Also reached for any CultureBehavior value not listed above.
					default:
						return System.Threading.Thread.CurrentThread.CurrentUICulture;
				}

				return c;
			}
		}

		/// <summary>
		/// Copies the keys to an array first because DisableToolbarItems writes to this same
		/// Hashtable. Changing a Hashtable while enumerating its Keys throws
		/// InvalidOperationException. Only commands already in the table are affected, and
		/// "separator" is skipped by DisableToolbarItem, so it stays enabled.
		/// </summary>
		private void DisableAllToolbarItems()
		{
			String[] items = new String[_commandIsEnabled.Keys.Count];
			_commandIsEnabled.Keys.CopyTo (items, 0);

			DisableToolbarItems(items);
		}
		/// <summary>
		/// Same snapshot-then-modify pattern as DisableAllToolbarItems, so setting values during
		/// the loop cannot break the enumeration.
		/// </summary>
		private void EnableAllToolbarItems()
		{
			String[] items = new String[_commandIsEnabled.Keys.Count];
			_commandIsEnabled.Keys.CopyTo (items, 0);

			EnableToolbarItems(items);
		}
		/// <summary>
		/// Lower-cases with a fixed en-US culture, so keys are cased the same whatever the thread
		/// culture is. Names not yet in the table are added as enabled.
		/// </summary>
		private void EnableToolbarItems (String[] items)
		{
			foreach (String value in items)
			{
				this.EnableToolbarItem(value.ToString().ToLower(new CultureInfo("en-US",true)));
			}
		}
		/// <summary>
		/// Lower-cases each name before disabling it; names not yet in the table are added with
		/// false, except "separator".
		/// </summary>
		private void DisableToolbarItems(String[] items)
		{
			foreach (String value in items)
			{
				this.DisableToolbarItem(value.ToString().ToLower(new CultureInfo("en-US",true)));
			}
		}

		#region Editor creation
		#region Main

		/// <summary>
		/// Builds the single-cell table that holds the editing surface. Rich-editing browsers get
		/// an iframe; other browsers get the element chosen by DownlevelMode. Every downlevel
		/// variant renders a form field named ClientID, so LoadPostData finds the text on postback.
		/// </summary>
		private Control GetEditor()
		{
			Table _editTable = new Table();
			_editTable.CellPadding = 0;
			_editTable.CellSpacing = 0;

			// Width is optional (default to 100%)
			if (this.Width.Type == UnitType.Percentage)
				_editTable.Width = new Unit("100%");
			else
				_editTable.Width = this.Width;
			// Height is a requirement, for contentEditable
			_editTable.Height = new Unit("100%");

			_editTable.BorderColor = EditorBorderColor;
			_editTable.BorderWidth = EditorBorderWidth;
			_editTable.BorderStyle = EditorBorderStyle;

			TableRow editRow = new TableRow();
			_editTable.Controls.Add(editRow);

			TableCell editCell = new TableCell();
			// This is used NOT by Moz.
			editCell.Height = new Unit("100%");
			editRow.Controls.Add (editCell);

			// Container for any number of client-side elements
			PlaceHolder _clientControlHolder = new PlaceHolder();

			// Evaluated from the request's browser capabilities and headers on each access.
			if (RichEditingIsAvailable)
			{
				// Iframe cannot be of HtmlControl type, despite appearances.
				HtmlGenericControl _editControl = new HtmlGenericControl ();
				_editControl.TagName = "iframe";
				// The id and name give client script its handle. Generated script addresses the
				// frame as ClientID + "_x5" (e.g. "RTBID_x5" after placeholder replacement), and
				// EditorClientID returns the same string. These controls are rendered directly and
				// never added to this control's Controls, so they render with exactly this ID.
				_editControl.ID = this.ClientID + "_x5";
				// Specificy name too, so that we can access using fnm array and fname index
				_editControl.Attributes.Add("name",this.ClientID + "_x5");
				// Over HTTPS the iframe is given a same-site src path; over plain HTTP it gets no
				// src attribute.
				if (HttpContext.Current.Request.IsSecureConnection)
				{
					_editControl.Attributes.Add("src","/richtextbox_ssl.gif");
				}
				_editControl.Attributes.Add("width","100%");
				_editControl.Attributes.Add("height","100%");
				// Leaving the editor calls the CopyData function emitted in RenderScriptMethods,
				// in addition to the submit-time call registered in OnPreRender.
				_editControl.Attributes.Add("onblur","CopyData" + this.ClientID + "();");

				// render control even for designer purposes
				_clientControlHolder.Controls.Add (_editControl);
			}
			else
			{
				// Show chosen alternative behaviour
				switch (DownlevelMode)
				{
					// Read-only mode. The stored HTML is written as-is, and a hidden input carries
					// the same text back. This matters because LoadPostData sets Text to "" when
					// no field named ClientID is posted.
					case DownlevelMode.Document:
					{
						// Vertically align top
						editCell.VerticalAlign = VerticalAlign.Top;

						// Uses the raw ViewState value, not the processed Text getter.
						LiteralControl literalControl = new LiteralControl((string)ViewState["Text"]);
						_clientControlHolder.Controls.Add (literalControl);
							
						HtmlGenericControl hiddentext = new HtmlGenericControl();
						hiddentext.TagName = "input";
						hiddentext.ID = this.ClientID;
						hiddentext.Attributes.Add("name",this.ClientID);
						hiddentext.Attributes.Add("type","hidden");
						hiddentext.Attributes.Add("value", (string)ViewState["Text"]);
						_clientControlHolder.Controls.Add (hiddentext);
						break;
					}
					// Shows DownlevelMessage instead of the content but still round-trips the text
					// in a hidden input, so a postback keeps it.
					case DownlevelMode.Message:
					{
						// Vertically align middle
						editCell.VerticalAlign = VerticalAlign.Middle;

						// Simple hard-coded redirect by default
						LiteralControl literalControl = new LiteralControl(this.GetDownlevelMessage());
						_clientControlHolder.Controls.Add (literalControl);
							
						HtmlGenericControl hiddentext = new HtmlGenericControl();
						hiddentext.TagName = "input";
						hiddentext.ID = this.ClientID;
						hiddentext.Attributes.Add("name",this.ClientID);
						hiddentext.Attributes.Add("type","hidden");
						hiddentext.Attributes.Add("value", (string)ViewState["Text"]);
						_clientControlHolder.Controls.Add (hiddentext);

						break;
					}
					// An enabled control gets an editable textarea named ClientID. InnerText
					// HTML-encodes the stored markup, so the user sees and edits the HTML source.
					case DownlevelMode.TextArea:
					{
						// A disabled control falls back to the same output as Document mode: the
						// HTML rendered read-only plus a hidden input.
						if (this.Enabled)
						{
							HtmlGenericControl hiddentext = new HtmlGenericControl();
							hiddentext.TagName = "textarea";
							hiddentext.ID = this.ClientID;
							hiddentext.Attributes.Add("name",this.ClientID);
							hiddentext.Attributes.Add("wrap","virtual");
							// Defaults are 20 rows and 100 columns from SetPropertyDefaults.
							hiddentext.Attributes.Add("rows", DownlevelRows.ToString());
							hiddentext.Attributes.Add("cols",DownlevelCols.ToString());
							hiddentext.InnerText = (string)ViewState["Text"];
							_clientControlHolder.Controls.Add (hiddentext);
						}
						else
						{
							// Vertically align top
							editCell.VerticalAlign = VerticalAlign.Top;

							LiteralControl literalControl = new LiteralControl((string)ViewState["Text"]);
							_clientControlHolder.Controls.Add (literalControl);
							
							HtmlGenericControl hiddentext = new HtmlGenericControl();
							hiddentext.TagName = "input";
							hiddentext.ID = this.ClientID;
							hiddentext.Attributes.Add("name",this.ClientID);
							hiddentext.Attributes.Add("type","hidden");
							hiddentext.Attributes.Add("value", (string)ViewState["Text"]);
							_clientControlHolder.Controls.Add (hiddentext);
						}
						break;
					}
				}
			}

			// Required, to override padding
			if (RichEditingIsAvailable)
				editCell.Attributes.Add("style","vertical-align: top");
			editCell.Controls.Add (_clientControlHolder);

			return _editTable;
		}

		#endregion

		#region Hidden Fields

		/// <summary>
		/// Builds the form field that carries the editor's HTML for rich-editing browsers. It is
		/// named ClientID, which is the key LoadPostData reads, and its id matches the
		/// getElementById call in GetScript_Initialization. RenderEndTag writes it after the outer
		/// table closes.
		/// </summary>
		private Control GetHiddenField()
		{
			HtmlGenericControl _hiddenField = new HtmlGenericControl();
			_hiddenField.TagName = "input";
			_hiddenField.Attributes.Add("name",this.ClientID);
			// The value is written fresh from ViewState["Text"] on every render, so this field
			// needs no view state of its own.
			_hiddenField.EnableViewState = false; // why involve the page state with more state here? do via nameValue collection
			
			// Debug mode shows the field as a visible text box, so the posted HTML can be watched.
			if (_debug == true)
				_hiddenField.Attributes.Add("type","text");
			else
				_hiddenField.Attributes.Add("type","hidden");

			_hiddenField.ID = this.ClientID;
			Log ("RichTextBox", "GetHiddenField (" + _hiddenField.ID + ")");

			// Cannot seed empty string - IE5.5 strips script tags because ID not set?
			// Not a problem with IE6
			// So seed with something other than empty string!
			// Perhaps cannot always inject an empty paragraph, because it forces things to paragraph when the user does not want it, e.g. in a table cell, a span, an h1
			if (((string)ViewState["Text"]).Length == 0)
				_hiddenField.Attributes.Add("value","<p>&nbsp;</p>");
			else
				_hiddenField.Attributes.Add("value",(string)ViewState["Text"]);

			return _hiddenField;
		}
		#endregion

		#region Misc
		/// <summary>
		/// Returns a table row holding the HTML-mode checkbox and its label. For a disabled control
		/// it returns an empty row, which callers still add to the layout.
		/// </summary>
		private Control GetHtmlSettingButton(string htmlBoxLabel)
		{
			TableRow _htmlRow = new TableRow();

			if (Enabled == false )
				return _htmlRow;

			TableCell htmlCell = new TableCell();
			htmlCell.Width = Width;
			htmlCell.HorizontalAlign = HtmlOptionHorizontalAlign;
			if (HtmlOptionBackColor != Color.Empty)
				htmlCell.BackColor = HtmlOptionBackColor;

			_htmlRow.Controls.Add (htmlCell);

			HtmlGenericControl showHtmlCheck = new HtmlGenericControl("input");
			showHtmlCheck.Attributes.Add("type","checkbox");
			// Example with ClientID "Editor1" and auto-hide on:
			// "RTB_ChangeMode_Editor1(Editor1_x5,'Editor1_toolbar',this.checked,true);Editor1_x5.focus();".
			// The bool is lower-cased because JavaScript needs the literals true/false, not
			// "True".
			String htmlActionScript = "RTB_ChangeMode_" + this.ClientID + "(RTBID_x5,'RTBID_toolbar',this.checked," + ToolbarAutoHideIsEnabled.ToString().ToLower(new CultureInfo("en-US",true)) + ");RTBID_x5.focus();";
			// Replaces every "RTBID" placeholder with the real client id. The toolbar id it
			// produces matches the toolbar row ID set in CreateControls.
			htmlActionScript = htmlActionScript.Replace ("RTBID",this.ClientID);
			showHtmlCheck.Attributes.Add("onclick",htmlActionScript);
			// The label's for attribute below must equal this exact string, or clicking the label
			// will not toggle the checkbox.
			showHtmlCheck.ID = this.ClientID + "_ShowHTML";
			// Disable viewstate, stopping stuff building up and slowing us down, trying to re-initialize the _x5 control
			showHtmlCheck.EnableViewState = false;

			// Label doesn't supply extra syntax, clicking it does not select the checkbox
			// Must force it to by one client-side "for" attribute setup, namingcontainer or visibility issues seem to prevent this (no surprise really)
			// We can only access client-side version, but the label id attrib can't contain ()[] chars, so we can't use the label's ClientID
			LiteralControl htmlLabel = new LiteralControl();
			// The label targets the checkbox by its literal id rather than through a server
			// control, so the id must stay in step with the checkbox ID above.
			htmlLabel.Text = "<label unselectable=on class=\"" + HtmlOptionTextCssClass + "\" for='" + this.ClientID + "_ShowHTML'>" +  htmlBoxLabel + "</label>";


			// HTML checkbox may be contained in the toolbar, so cannot be on the same line
			if (this.HtmlOptionHorizontalAlign == HorizontalAlign.Right)
			{
				htmlCell.Controls.Add (htmlLabel);
				htmlCell.Controls.Add (showHtmlCheck);
			}
			else
			{
				htmlCell.Controls.Add(showHtmlCheck);
				htmlCell.Controls.Add(htmlLabel);
			}

			return _htmlRow;
		}
		/// <summary>
		/// ColorTranslator.ToHtml returns a name for named colors (Color.Red gives "Red") and
		/// #RRGGBB otherwise, e.g. FromArgb(239,239,222) gives "#EFEFDE".
		/// </summary>
		private string GetHexColor (System.Drawing.Color col)
		{
			return System.Drawing.ColorTranslator.ToHtml (col);
		}
		#endregion

		#region Scripts

		/// <summary>
		/// Emits the shared button_over handler, or "" when rollovers are off or buttons are form
		/// buttons. Example: ButtonImagePath "/images/standard/" and command "bold" set the src to
		/// "/images/standard/bold_over.gif".
		/// </summary>
		private string GetScript_ButtonMouseOver()
		{
			if (this.ButtonRolloversAreEnabled == false || this.ButtonType == RichTextBoxControl.ButtonType.Button)
				return "";

			StringBuilder script = new StringBuilder();
			script.Append("function button_over(eButton,command)\n");
			script.Append("{\n");
			script.Append("eButton.src = '" + this.ButtonImagePath + "' + command + '_over." + _imageType + "';\n");
			script.Append("}\n");
			return script.ToString();
		}

		/// <summary>
		/// Counterpart of button_over that restores the normal image, e.g.
		/// "/images/standard/bold.gif". It is omitted under the same two conditions.
		/// </summary>
		private string GetScript_ButtonMouseOut()
		{
			if (this.ButtonRolloversAreEnabled == false || this.ButtonType == RichTextBoxControl.ButtonType.Button)
				return "";

			StringBuilder script = new StringBuilder();
			script.Append("function button_out(eButton,command)\n");
			script.Append("{\n");
			script.Append("eButton.src = '" + this.ButtonImagePath + "' + command + '." + _imageType + "';\n");
			script.Append("}\n");
			return script.ToString();
		}

		/// <summary>
		/// Emits RTB_EditDocument&lt;ClientID&gt;(command,arg), the per-instance dispatcher for
		/// toolbar commands. The '&lt;body&gt;', 'style' and 'imagemenu' branches return before the
		/// HTML-mode guard, so they run even while the source view is shown. Every other command is
		/// refused with an alert while HTML mode is visible, then sent to the iframe's execCommand.
		/// </summary>
		private string GetScript_Command()
		{
			StringBuilder script = new StringBuilder();
			script.Append("function RTB_EditDocument" + this.ClientID + "(command,arg)\n");
			script.Append("{\n");

			// '<body>' is the first ParagraphList entry by default. Choosing it resets the block
			// to Normal and strips inline formatting instead of applying a tag.
			script.Append ("if (arg == '<body>')\n");
			script.Append ("{\n");
			script.Append (this.ClientID + "_x5.document.execCommand('formatBlock','','Normal');\n");
			script.Append (this.ClientID + "_x5.document.execCommand('removeFormat');\n");
			script.Append ("return;\n");
			script.Append ("}");
			
			script.Append ("if (command == 'style')\n");
			script.Append ("{\n");
			script.Append ("ApplyStyle_" + this.ClientID + "(arg);\n");
			script.Append ("return;\n");
			script.Append ("}");
			
			script.Append ("if (command == 'imagemenu')\n");
			script.Append ("{\n");
			// ImageMenuPath always ends in "/" because its setter and default go through
			// ProcessWebPath. A menu entry "logo.gif" therefore becomes, for example,
			// "/images/logo.gif".
			script.Append ("InsertImageFromMenu_" + this.ClientID + "('" + this.ImageMenuPath + "' + arg);\n");
			script.Append ("return;\n");
			script.Append ("}");
			
			script.Append ("if (");
			script.Append (this.ClientID);
			// A custom ToolbarErrorText has its apostrophes removed by the setter, because the
			// text is placed inside a single-quoted script string here.
			script.Append ("_HtmlIsVisible)\n{\nalert('" + ToolbarErrorText + "');\nreturn;\n}\n");
			script.Append (this.ClientID + "_x5.focus();\n");

			// 'removeFormat' arrives as an argument but must be run as a command with no value, so
			// the two are swapped.
			script.Append ("if (arg=='removeFormat') {command=arg;arg=null}\n");
			
			script.Append ("if (arg==null)\n");
			script.Append (this.ClientID + "_x5.document.execCommand(command);\n");
			script.Append ("else\n");
			script.Append (this.ClientID + "_x5.document.execCommand(command,'',arg);\n");
			
			script.Append (this.ClientID + "_x5.focus();\n}\n");
			script.Append ("\n");
			return script.ToString();
		}

		/// <summary>
		/// Emits insertImage&lt;ClientID&gt;(), which runs InsertImage with the second argument '1'
		/// so the browser shows its own image prompt. It is guarded against HTML mode like the
		/// dispatcher.
		/// </summary>
		private string GetScript_ImageInsertion()
		{
			StringBuilder script = new StringBuilder();
			script.Append("function insertImage" + this.ClientID + "()\n");
			script.Append("{\n");
			script.Append("if (");
			script.Append (this.ClientID);
			script.Append ("_HtmlIsVisible){alert('" + ToolbarErrorText + "');\nreturn;\n}\n");
			script.Append (this.ClientID + "_x5.focus();\n");
			script.Append (this.ClientID + "_x5.document.execCommand('InsertImage','1','');\n");
			script.Append ("}\n");
			return script.ToString();
		}
		/// <summary>
		/// Emits the helper that the 'imagemenu' branch calls. It inserts the given URL directly,
		/// with no browser prompt, after the same HTML-mode check.
		/// </summary>
		private string GetScript_InsertImageFromMenu()
		{
			StringBuilder script = new StringBuilder();
			script.Append ("function InsertImageFromMenu_" + this.ClientID + "(arg)\n");
			script.Append ("{\n");
			script.Append ("if (");
			script.Append (this.ClientID);
			script.Append ("_HtmlIsVisible){alert('" + ToolbarErrorText + "');\nreturn;\n}\n");
			script.Append (this.ClientID + "_x5.focus();\n");
			script.Append (this.ClientID + "_x5.document.execCommand('InsertImage','',arg);\n");
			script.Append ("}\n");
			return script.ToString();
		}
		/// <summary>
		/// The setup call receives the iframe and the hidden field found by its id, ClientID. The
		/// setup function itself comes from GetScript_SetupFunction in RenderScriptMethods.
		/// </summary>
		private string GetScript_Initialization()
		{
			return "RTB_Setup_" + this.ClientID + "(" + this.ClientID + "_x5,document.getElementById('" + this.ClientID + "'));";
		}

		/// <summary>
		/// Emits ApplyStyle_&lt;ClientID&gt;(cssclass). It clears inline and block formatting first
		/// and then, for a non-empty class, wraps the current selection in a font element carrying
		/// that class. It relies on document.selection and pasteHTML.
		/// </summary>
		private string GetScript_SetStyle()
		{
			StringBuilder script = new StringBuilder();
			script.Append("function ApplyStyle_" + this.ClientID + "(cssclass)\n");
			script.Append("{\n");

			// Necessary because execCommand does not replace existing styles when used for para formatting
			// Remove paragraph format (e.g. user just selecting classname and <H1>)
			script.Append(this.ClientID + "_x5.document.execCommand('removeFormat');\n");
			// Remove inner format - (e.g. user choosing a <H1></H1> classname, and <H2>)
			script.Append(this.ClientID + "_x5.document.execCommand('formatBlock','','Normal');\n");

			// Now apply
			script.Append("if (cssclass != '')\n");
			script.Append("{;\n");

			// We know there is a selection - as classname is not empty!
			// Now wrap it up in a font tag with a class attribute
			// Get selection (we know there must be one)
			script.Append("sel = " + this.ClientID + "_x5.document.selection.createRange();\n");
			// The escaped \\' becomes \' in the script, i.e. a literal quote inside the
			// single-quoted string. Example: class "note" and selection <b>x</b> produce <font
			// class='note'><b>x</b></font>.
			script.Append("html = '<font class=\\'' + cssclass + '\\'>' + sel.htmlText + '</font>';\n");
			// Now set the selection to HTML
			script.Append("sel.pasteHTML(html);\n");

			script.Append(this.ClientID + "_x5.focus();\n");

			script.Append("}\n");
			script.Append("}\n");
			return script.ToString();
		}
		/// <summary>
		/// Looks the name up lower-cased in the ViewState copy of the command table; a missing name
		/// counts as disabled. The value goes through ToString and Boolean.Parse, so a stored bool
		/// or a "True"/"False" string both work, while any other string throws FormatException.
		/// </summary>
		private bool ItemEnabled (string name)
		{
			bool enabled = false;
			name = name.ToLower(new CultureInfo("en-US",true));
			Hashtable commands = (Hashtable)ViewState["CommandIsEnabled"];
			object enabledValue = commands[name];
			if (enabledValue != null)
			{
				enabled = Boolean.Parse(enabledValue.ToString());
			}

			return enabled;
		}
		/// <summary>
		/// Emits script that preloads the normal and hover images of each enabled toolbar button in
		/// the layout. It returns "" for a disabled control, disabled rollovers or form-style
		/// buttons.
		/// </summary>
		private string GetScript_ButtonImagePreload()
		{
			if (this.Enabled == false)
				return "";

			if (ButtonRolloversAreEnabled == false)
				return "";

			if (this.ButtonType == RichTextBoxControl.ButtonType.Button)
				return "";

			StringBuilder script = new StringBuilder();
			// If the command is enabled and part of the layout
			string[] toolbarItems = ToolbarLayout.Replace(":",",").Split(new char[] { ',' });
			foreach (string itemToProcess in toolbarItems)
			{
				ToolbarElement item = toolbar[itemToProcess];
				if (item != null)
				{
					// If item is in layout and it is enabled, process it
					if (toolbar.CommandIsInLayout(itemToProcess) == true && item.Enabled == true)
					{
						// Only buttons have images to preload
						if (item is ToolbarButton)
						{
							// Button
							string buttonName = item.Name.ToLower(new CultureInfo("en-US",true));
							// Example: button "bold" with path "/images/standard/" gives
							// imagebold.src = "/images/standard/bold.gif" and imageboldo.src =
							// "/images/standard/bold_over.gif".
							script.Append("image" + buttonName + " = new Image();\n");
							script.Append("image" + buttonName + ".src = \"" + this.ButtonImagePath + buttonName + "." + _imageType + "\";\n");
							
							// Can't have a roll over', its not an image
							if (buttonName.ToLower(new CultureInfo("en-US",true)) != "separator")
							{
								script.Append("image" + buttonName + "o = new Image();\n");
								script.Append("image" + buttonName + "o.src = \"" + this.ButtonImagePath + buttonName + "_over." + _imageType + "\";\n");
							}
						} 
					} 
				} 
			}

			return script.ToString();
		}
		#endregion

		// Throw an exception if the form doesnt exist
		private void EnsureFormTagParent()
		{
			// Walks every ancestor and throws unless one is a server-side form. The match compares
			// the full type name, so only the exact HtmlForm type counts. The walk continues past
			// a match, so formID ends up as the outermost form's ClientID; only its emptiness is
			// tested.
			String formID = "";
			// Walk up the control hierarchy looking for a server-side form
			Control checkControl = this.Parent;
			while (checkControl != null)
			{
				if (checkControl.GetType().ToString() == "System.Web.UI.HtmlControls.HtmlForm")
				{
					formID = checkControl.ClientID;
				}
				checkControl = checkControl.Parent;
			}
		
			if (formID.Length == 0)
			{
				// The message is localized with the culture OnPreRender has just set on the
				// resource manager.
				throw new RichTextBoxException(_resources.GetString("Error_RequireFormTag"));
			}
		}

		/// <summary>
		/// Wraps DownlevelMessage, or its resource default, in a centred 80%-wide table for the
		/// Message downlevel mode.
		/// </summary>
		private string GetDownlevelMessage()
		{
			// Downlevel client with no access to textbox
			StringBuilder message = new StringBuilder();
			message.Append("<p align=center>\n");
			message.Append("<table border=0 width=80%><tr><td valign=middle><strong>\n");
			message.Append(this.DownlevelMessage);
			message.Append("<br /></strong>\n");
			message.Append("</td></tr></table>");
			message.Append("</p>");
			return message.ToString();
		}

		/// <summary>
		/// Builds the rows placed inside the outer table that RenderBeginTag opens. The order is a
		/// 2px black row, an optional evaluation message, the HTML-option row when it is aligned
		/// Top, then the toolbar and editor rows in the order ToolbarVerticalAlign chooses, with a
		/// Middle-aligned option row between them, and a Bottom-aligned option row last.
		/// </summary>
		private Control CreateControls()
		{
			Control controlContainer = new PlaceHolder();

			controlContainer.Controls.Clear();

			// Extra row to colour black above toolbar (which is template drive). Hack to cater for user-set css.
			TableRow blackRow = new TableRow();
			TableCell blackCell = new TableCell();
			blackCell.BackColor = System.Drawing.Color.Black;
			blackRow.Controls.Add (blackCell);
			blackCell.Height = new Unit("2");
			// Contains only a single character to render blackCell
			blackCell.Controls.Add(new LiteralControl (" "));
			controlContainer.Controls.Add(blackRow);
			
			// Eval copy
			if (RichTextBoxControl.Common.RTBLicensing.ShowLogo())
			{
				// Added only when the licensing helper asks for it; the message is sized from the
				// control's Width.
				controlContainer.Controls.Add(RichTextBoxControl.Common.RTBLicensing.GetEvaluationMessage(this.Width));
			}
			
			// Above toolbar position. Which is sort of the default.
			if (this.HtmlOptionVerticalAlign == VerticalAlign.Top)
			{
				if (RichEditingIsAvailable && this.HtmlOptionIsEnabled)
				{
					controlContainer.Controls.Add (GetHtmlSettingButton(this.HtmlOptionText));
				}
			}

			// Command row - actually contains 2 independent cells. Toolbar is one of them
			TableRow toolBarRow = new TableRow();
			// This id is the 'RTBID_toolbar' string that the HTML-mode checkbox script passes to
			// RTB_ChangeMode.
			toolBarRow.ID = this.ClientID + "_toolbar";
			TableCell commandCell = new TableCell();
			// The cell is filled only for an enabled control on a rich-editing browser. A disabled
			// control still gets this row below when ToolbarIsEnabled, but the row is empty.
			if (RichEditingIsAvailable && this.Enabled == true)
			{
				commandCell.BackColor = this.ToolbarBackColor;
				toolBarRow.Controls.Add(commandCell);
				commandCell.Controls.Add(toolbar.CreateControls(this.ClientID));
			}

			// Editor row
			TableRow editorRow = new TableRow();
			TableCell editCell = new TableCell();
			editorRow.Controls.Add(editCell);
			editCell.Controls.Add (this.GetEditor());
			// Expand to fit container
			editCell.Height = new Unit("100%");

			// With the defaults (toolbar Top, HTML option Bottom) the rows come out as: black row,
			// toolbar, editor, HTML checkbox.
			if (this.ToolbarVerticalAlign == VerticalAlign.Top)
			{
				// Toolbar first, then editor		
				if (this.ToolbarIsEnabled && RichEditingIsAvailable)
					controlContainer.Controls.Add(toolBarRow);

				// html edit box
				if (this.HtmlOptionVerticalAlign == VerticalAlign.Middle && RichEditingIsAvailable && this.HtmlOptionIsEnabled)
				{
					controlContainer.Controls.Add (GetHtmlSettingButton(this.HtmlOptionText));
				}

				controlContainer.Controls.Add(editorRow);
			}
			else
			{
				// editor first, then toolbar
				controlContainer.Controls.Add(editorRow);

				// html edit box
				if (this.HtmlOptionVerticalAlign == VerticalAlign.Middle && RichEditingIsAvailable && this.HtmlOptionIsEnabled)
				{
					controlContainer.Controls.Add (GetHtmlSettingButton(this.HtmlOptionText));
				}

				if (this.ToolbarIsEnabled && RichEditingIsAvailable)
				{
					controlContainer.Controls.Add(toolBarRow);
				}
			}

			// Below toolbar position
			if (this.HtmlOptionVerticalAlign == VerticalAlign.Bottom)
			{
				if (RichEditingIsAvailable && this.HtmlOptionIsEnabled)
				{
					controlContainer.Controls.Add (GetHtmlSettingButton(this.HtmlOptionText));
				}
			}

			// Hides each top-level row individually, because the container is rendered directly
			// rather than through this control's child collection.
			if (this.Visible == false)
			{
				// Loop thru all controls and set visible=false
				foreach (Control c in controlContainer.Controls)
				{
					c.Visible = false;
				}
			}

			return controlContainer;
		}

		// Set debug mode via the query string
		private void SetDebugFlag()
		{
			// Reads ?richtextboxdebug=... from the current request and forwards the flag to the
			// licensing helper. Boolean.Parse accepts "true" or "False" in any case; any other
			// value throws and is ignored, leaving debugging off.
			if (HttpContext.Current != null)
			{
				object debugFlag = HttpContext.Current.Request.QueryString["richtextboxdebug"];
				if (debugFlag != null)
				{
					try
					{
						_debug = Boolean.Parse(debugFlag.ToString());
						RichTextBoxControl.Common.RTBLicensing.SetDebugFlag (_debug);
					}
					catch
					{
						// wasn't a bool, leave debugging as it is
					}
				}
			}
		}

		// Used to retrieve button image path from config file, if set
		private string GetDefaultButtonImagePath()
		{
			// The app setting overrides the default folder; a missing or empty value falls back to
			// "~/images/standard/". Both go through ProcessWebPath, so "images/x" becomes
			// "images/x/", which is left relative because only "~/" is resolved.
			string configImagePath = ConfigurationSettings.AppSettings["RichTextBoxButtonImagePath"];
			if (configImagePath != null && configImagePath != "")
			{
				return ProcessWebPath(configImagePath);	
			}
			else
			{
				// return default path
				return ProcessWebPath("~/images/standard/");
			}
		}

		// Set properties
		private void SetPropertyDefaults()
		{
			// Seeds every ViewState-backed property. It runs in the constructor, before ASP.NET
			// starts tracking view state, so these defaults are rebuilt on each request rather
			// than serialized. Properties with no key here (e.g. SpellCheckerUrl,
			// DownlevelMessage) read as null until set.
			ViewState["BorderColor"] = Color.Empty;
			ViewState["BorderWidth"] = new Unit ("0px");
			ViewState["BorderStyle"] = BorderStyle.Solid;
			ViewState["ButtonCssClass"] = "";
			ViewState["ButtonImageWidth"] = 23;
			ViewState["ButtonImageHeight"] = 22;
			ViewState["ButtonImagePath"] = this.GetDefaultButtonImagePath();
			ViewState["ButtonsRolloversAreEnabled"] = true;
			ViewState["ButtonType"] = RichTextBoxControl.ButtonType.Image;
			ViewState["ColorPickerPath"] = "";
			// Stores references to the field tables, not copies, so later field edits also show in
			// ViewState.
			ViewState["CommandIsEnabled"] = _commandIsEnabled;
			ViewState["CommandTitle"] = _commandTitle;
			ViewState["DownlevelCols"] = 100;
			ViewState["DownlevelRows"] = 20;
			ViewState["DownlevelMode"] = DownlevelMode.TextArea;
			ViewState["EditorBorderColor"] = Color.Empty;
			// Stored as an int. The getter rebuilds it with new Unit("0"), which gives 0px;
			// ToolbarBorderWidth works the same way.
			ViewState["EditorBorderWidth"] = 0;
			ViewState["EditorBorderStyle"] = BorderStyle.Solid;
			ViewState["EditorHtmlModeCss"] = "";
			ViewState["EditorWysiwygModeCss"] = "";
			// Stored directly, without passing through ProcessWebPath as the EmoticonImagePath
			// setter does.
			ViewState["EmoticonImagePath"] = "http://www.asp.net/Forums/skins/default/images/emotions/";
			// Set for asp.net forum icons
			ViewState["EmoticonList"] = new String[]
				{
					"emotion-13.gif",
					"emotion-12.gif",
					"emotion-14.gif",
					"emotion-7.gif",
					"emotion-9.gif",
					"emotion-8.gif",
					"emotion-10.gif",
					"emotion-11.gif",
					"emotion-2.gif",
					"emotion-6.gif",
					"emotion-1.gif",
					"emotion-3.gif",
					"emotion-4.gif",
					"emotion-5.gif"
				};
			ViewState["Enabled"] = true;
			ViewState["Focus"] = false;
			// Twenty-one colors in the same order as the twenty-one default FontColorNames keys.
			// Changing one list without the other misaligns the menu.
			ViewState["FontColors"] = new Color[]
			{
				Color.Black,
				Color.Gray,
				Color.DarkGray,
				Color.LightGray,
				Color.White,
				Color.Aquamarine,
				Color.Blue,
				Color.Navy,
				Color.Purple,
				Color.DeepPink,
				Color.Violet,
				Color.Pink,
				Color.DarkGreen,
				Color.Green,
				Color.YellowGreen,
				Color.Yellow,
				Color.Orange,
				Color.Red,
				Color.Brown,
				Color.BurlyWood,
				Color.Beige
			};
			ViewState["FontList"] = "Arial,Arial Black,Comic Sans MS,Courier New,Georgia,Impact,Lucida Console,Palatino Linotype,Tahoma,Times New Roman,Trebuchet MS,Verdana".Split(',');
			// Font sizes are the strings "1" to "6".
			ViewState["FontSizeList"] = "1,2,3,4,5,6".Split(',');
			// Unit("300") parses as 300 pixels.
			ViewState["Height"] = new Unit ("300");
			// Resolved at construction time; with no HttpContext (design time) it stays
			// "~/help.aspx".
			ViewState["HelpUrl"] = this.ProcessUrl("~/help.aspx");
			ViewState["HtmlOptionBackColor"] = Color.Empty;
			ViewState["HtmlOptionHorizontalAlign"] = HorizontalAlign.Right;
			ViewState["HtmlOptionIsEnabled"] = true;
			ViewState["HtmlOptionTextCssClass"] = "";
			ViewState["HtmlOptionVerticalAlign"] = VerticalAlign.Bottom;
			ViewState["HtmlOutputChangeAbsoluteURLsToRelative"] = true;
			ViewState["HtmlOutputUseLowerCase"] = true;
			ViewState["HtmlOutputUseNumericCharacterReferences"] = true;
			ViewState["HtmlOutputStripJavaScript"] = true;
			ViewState["ImageList"] = new String[0];
			ViewState["ImageNames"] = new String[0];
			ViewState["InsertList"] = new String[0];
			ViewState["InsertNames"] = new String[0];
			// Becomes, for example, "/images/" at the application root through ProcessWebPath.
			ViewState["ImageMenuPath"] = this.ProcessWebPath("~/images");
			ViewState["HyperlinkList"] = new String[0];
			ViewState["HyperlinkNames"] = new String[0];
			ViewState["MenuCssClass"] = "";
			// Eleven tags, in the same order as the eleven default ParagraphNames keys.
			ViewState["ParagraphList"] = "<body>,<h1>,<h2>,<h3>,<h4>,<h5>,<h6>,<dir>,<menu>,<pre>,<address>".Split(',');
			ViewState["PasteAction"] = PasteMode.Normal;
			ViewState["ReturnKeyBehavior"] = BreakMode.ParagraphBreak;
			ViewState["StyleNames"] = new String[0];
			ViewState["StyleList"] = new String[0];
			// Nineteen numeric character references for the Symbols menu.
			ViewState["Symbols"] = "&#162;,&#163;,&#165;,&#166;,&#169;,&#174;,&#176;,&#177;,&#183;,&#171;,&#187;,&#188;,&#189;,&#190;,&#247;,&#8224;,&#8225;,&#8364;,&#8482;".Split(',');
			ViewState["TableDefaultColumns"] = 3;
			ViewState["TableDefaultRows"] = 3;
			// Must be non-null: GetHiddenField reads its Length without a null check.
			ViewState["Text"] = "";
			ViewState["ToolbarAutoHideIsEnabled"] = true;
			// Renders as #EFEFDE.
			ViewState["ToolbarBackColor"] = System.Drawing.Color.FromArgb(239,239,222);
			ViewState["ToolbarBorderColor"] = Color.Empty;
			ViewState["ToolbarBorderWidth"] = 0;
			ViewState["ToolbarBorderStyle"] = BorderStyle.Solid;
			ViewState["ToolbarIsEnabled"] = true;
			// The default layout - includes all possible toolbar buttons and menus
			ViewState["ToolbarLayout"] = "stylemenu,paragraphmenu,fontmenu,fontsizemenu,fontforecolormenu,fontforecolorpicker,fontbackcolormenu,fontbackcolorpicker:bold,italic,underline,superscript,subscript,strikethrough,separator,leftjustify,centerjustify,rightjustify,fullyjustify,separator,numberedlist,bullets,outdent,indent,separator,cut,copy,paste,separator,undo,redo,separator,insertimage,insertimagemenu,insertlink,removelink,insertrule,print,spellcheck,help:save,edittable,inserttable,insertrow,insertcolumn,deleterow,deletecolumn,toggleguidelines,mergecells,splitcell,symbolmenu,hyperlinkmenu,insertmenu,emoticonmenu,insertdate,inserttime,removeformatting,selectall,separator,absolutelyposition,bringforwards,movebackwards,separator,cleanmsword,pastemsword";
			ViewState["ToolbarSeparatorImageWidth"] = 5;
			ViewState["ToolbarSeparatorImageHeight"] = 22;
			ViewState["ToolbarSpacing"] = 1;
			ViewState["ToolbarHorizontalAlign"] = HorizontalAlign.Left;
			ViewState["ToolbarVerticalAlign"] = VerticalAlign.Top;
			ViewState["Visible"] = true;
			ViewState["Width"] = new Unit ("100%");
		}

		// Set the enabled flag of every toolbar command
		private void SetToolbarDefaults()
		{
			// Defines the set of commands that DisableAllToolbarItems and EnableAllToolbarItems
			// operate on; there are 59 keys, all enabled. Keys must be lower case, because every
			// lookup lower-cases first. A command absent here reads as disabled in ItemEnabled
			// until something enables it.
			_commandIsEnabled["superscript"] = true;
			_commandIsEnabled["subscript"] = true;
			_commandIsEnabled["strikethrough"] = true;
			_commandIsEnabled["undo"] = true;
			_commandIsEnabled["redo"] = true;
			_commandIsEnabled["insertrule"] = true;
			_commandIsEnabled["print"] = true;
			_commandIsEnabled["spellcheck"] = true;
			_commandIsEnabled["help"] = true;
			_commandIsEnabled["bold"] = true;
			_commandIsEnabled["cut"] = true;
			_commandIsEnabled["copy"] = true;
			_commandIsEnabled["deleterow"] = true;
			_commandIsEnabled["deletecolumn"] = true;
			_commandIsEnabled["emoticonmenu"] = true;
			_commandIsEnabled["fontmenu"] = true;
			_commandIsEnabled["fontforecolormenu"] = true;
			_commandIsEnabled["fontforecolorpicker"] = true;
			_commandIsEnabled["fontbackcolormenu"] = true;
			_commandIsEnabled["fontbackcolorpicker"] = true;
			_commandIsEnabled["hyperlinkmenu"] = true;
			_commandIsEnabled["insertlink"] = true;
			_commandIsEnabled["edittable"] = true;
			_commandIsEnabled["inserttable"] = true;
			_commandIsEnabled["insertrow"] = true;
			_commandIsEnabled["insertcolumn"] = true;
			_commandIsEnabled["insertdate"] = true;
			_commandIsEnabled["inserttime"] = true;
			_commandIsEnabled["insertmenu"] = true;
			_commandIsEnabled["paragraphmenu"] = true;
			_commandIsEnabled["stylemenu"] = true;
			_commandIsEnabled["fontsizemenu"] = true;
			_commandIsEnabled["indent"] = true;
			_commandIsEnabled["insertimagemenu"] = true;
			_commandIsEnabled["insertimage"] = true;
			_commandIsEnabled["numberedlist"] = true;
			_commandIsEnabled["bullets"] = true;
			_commandIsEnabled["italic"] = true;
			_commandIsEnabled["centerjustify"] = true;
			_commandIsEnabled["leftjustify"] = true;
			_commandIsEnabled["rightjustify"] = true;
			_commandIsEnabled["outdent"] = true;
			_commandIsEnabled["paste"] = true;
			_commandIsEnabled["save"] = true;
			_commandIsEnabled["underline"] = true;
			_commandIsEnabled["separator"] = true;
			_commandIsEnabled["symbolmenu"] = true;
			_commandIsEnabled["toggleguidelines"] = true;
			_commandIsEnabled["mergecells"] = true;
			_commandIsEnabled["splitcell"] = true;
			_commandIsEnabled["removeformatting"] = true;
			_commandIsEnabled["selectall"] = true;
			_commandIsEnabled["absolutelyposition"] = true;
			_commandIsEnabled["bringforwards"] = true;
			_commandIsEnabled["movebackwards"] = true;
			_commandIsEnabled["cleanmsword"] = true;
			_commandIsEnabled["pastemsword"] = true;
			_commandIsEnabled["removelink"] = true;
			_commandIsEnabled["fullyjustify"] = true;
		}
		/// <summary>
		/// Pushes each flag from the ViewState command table into the built toolbar. OnPreRender
		/// calls it after Toolbar.Build, so it acts on the built items. Names not in the table keep
		/// the toolbar's own state.
		/// </summary>
		private void SetEnabled()
		{
			Hashtable commands = (Hashtable)ViewState["CommandIsEnabled"];
			foreach (object item in commands.Keys)
			{
				string itemstr = item.ToString();
					bool isEnabled = ItemEnabled(itemstr);
					if (isEnabled == true)
					{
						toolbar.EnableItem(itemstr);
					}
					else
					{
						toolbar.DisableItem(itemstr);
					}
			}
		}
		/// <summary>
		/// Copies the stored titles onto toolbar items. The keys are already lower-cased by
		/// SetToolbarItemTitle, so the lower-cased lookup finds each entry under its own key.
		/// </summary>
		private void SetTitles()
		{
			Hashtable titles = (Hashtable)ViewState["CommandTitle"];
			foreach (object item in titles.Keys)
			{
				string itemstr = item.ToString();
					object title = titles[itemstr.ToLower(new CultureInfo("en-US",true))];
					if (title != null)
					{
						toolbar.SetTitle (itemstr, title.ToString());
					}
			}
		}

		#region Render Methods

		// Prints out main scripts
		private void RenderStartupScript()
		{
			// Assembles the per-instance startup script: image preloading, the setup call, cursor
			// placement and the keydown binding. An enabled control also gets paste and load
			// handlers; a disabled one gets its iframe switched out of edit mode. The whole script
			// is collapsed and given real ids, then registered under a key unique to this
			// ClientID.
			StringBuilder builder;
	
			builder = new StringBuilder();

			// Preload images - must do in efficient way.
			builder.Append(this.GetScript_ButtonImagePreload());
			builder.Append(this.GetScript_Initialization());
			// RTB_moveCursorToStart is not generated by this file; it comes from script registered
			// elsewhere on the page.
			builder.Append("RTB_moveCursorToStart(RTBID_x5.document.body);");
			builder.Append(this.GetScript_OnKeyDown());
			if (Enabled)
			{
				builder.Append("RTBID_x5.document.body.onpaste = onPaste_RTBID;\n");
				if (this.HtmlOptionIsEnabled)
				{
					builder.Append("RTBID_x5.document.body.onload = RTBID_SetChk;");
				}
			}
			else
			{
				builder.Append(@"
					RTBID_x5.document.body.contentEditable = 'False';
					RTBID_x5.document.designMode = 'Off';
				");
			}
			// Example with ClientID "Editor1": "RTBID_x5.document.body.onpaste = onPaste_RTBID;"
			// becomes "Editor1_x5.document.body.onpaste = onPaste_Editor1;".
			string startupScript = this.ObfuscateScript( builder.ToString() );
			startupScript = startupScript.Replace("RTBID",this.ClientID);

			startupScript = _codeCopyrightStart + _scriptStart + startupScript + _scriptEnd + _codeCopyrightEnd;
			Page.RegisterStartupScript ("RTBstartup"+this.ClientID, startupScript);
			if (this.GetScript_SetFocus().Length > 0)
			{
				// This key does not include ClientID. RegisterStartupScript ignores a key already
				// registered, so when several editors set Focus only the first one's assignment is
				// emitted.
				Page.RegisterStartupScript ("RTBstartup", "<script>" + GetScript_SetFocus() + "</script>");
			}
		}

		/// <summary>
		/// Binds the iframe document's keydown to the per-instance RTB_onKeyDown_&lt;ClientID&gt;
		/// handler emitted by RenderScriptMethods. Ids are replaced here already, so the caller's
		/// later RTBID replacement finds nothing in this part.
		/// </summary>
		private string GetScript_OnKeyDown()
		{
			string functionName = "";
			functionName = "RTBID_x5.document.onkeydown = RTB_onKeyDown_RTBID;";
			functionName = functionName.Replace("RTBID",this.ClientID);
			return functionName;
		}

		/// <summary>
		/// Sets the global that the deferred RTB_Focus timer reads; "" when Focus is off.
		/// </summary>
		private string GetScript_SetFocus()
		{
			if (this.Focus == true)
				return "_RTB_InitialFocusElement=" + this.ClientID + "_x5;";
			else
				return "";
		}

		// Prints out helper scripts
		private void RenderScriptMethods()
		{
			// Registers three kinds of blocks. A per-instance block (key "RTBmethods" + ClientID)
			// holds the functions named after this editor. Toolbar menu scripts use the toolbar's
			// own keys. A shared "RTB_Functions" block has a constant key, so it is registered
			// once per page however many editors there are.
			StringBuilder builder = new StringBuilder();
			// Functions that do not have replaceable parameters coded into their function name, but instance-specific things could be in methods
			builder.Append(this.GetScript_ButtonMouseOver());
			builder.Append(this.GetScript_ButtonMouseOut());
			builder.Append(this.GetScript_Command());
			builder.Append(this.GetScript_SetStyle());
			builder.Append(this.GetScript_InsertImageFromMenu());
			builder.Append(RichTextBoxScript.CopyData(this.ClientID));
			// replaces RTB_onKeyDown
			builder.Append(RichTextBoxScript.OnKeyDown(this.ClientID,(this.ReturnKeyBehavior == BreakMode.LineBreak)));

			// Stripping paste uses OnPaste when the browser's major version is exactly 6 and
			// OnPasteIE5 for any other version. Normal mode only strips script.
			if (this.PasteAction == PasteMode.StripFormatting)
			{
				HttpBrowserCapabilities browser = HttpContext.Current.Request.Browser;
				if (browser.MajorVersion == 6)
					builder.Append(RichTextBoxScript.OnPaste(this.ClientID));
				else
					builder.Append(RichTextBoxScript.OnPasteIE5(this.ClientID));
			}
			else
				builder.Append(RichTextBoxScript.OnPasteStripScript(this.ClientID));
			
			builder.Append(RichTextBoxScript.HtmlMode(this.ClientID));
			builder.Append(RichTextBoxScript.SetChk(this.ClientID));
			// Called in OnPreRender to create control of unique id - and wire to onappear func.
			builder.Append(RichTextBoxScript.GetScript_SetupFunction(this.ClientID,this.EditorWysiwygModeCss, this.EditorHtmlModeCss));
			builder.Append(RichTextBoxScript.GetScript_HTMLSetting(this.ClientID,this.Focus));

			String pageScript = this.ProcessScript(builder.ToString());
			pageScript = _codeCopyrightStart + _scriptStart + pageScript + _scriptEnd + _codeCopyrightEnd; 
			Page.RegisterClientScriptBlock ("RTBmethods" + this.ClientID,pageScript);

			// Print toolbar menu scripts
			Hashtable scriptHash = toolbar.GetScript();
			foreach (object key in scriptHash.Keys)
			{
				// Each toolbar script is tab-stripped and collapsed like the main block, but it is
				// not wrapped in the header and footer comments.
				String scriptStr = scriptHash[key.ToString()].ToString();
				// Remove case-sensitivity issue
				scriptStr = ProcessScript(scriptStr);
				scriptStr = _scriptStart + scriptStr + _scriptEnd;
				Page.RegisterClientScriptBlock (key.ToString(),scriptStr);
			}

			// Make this a hash and insert all scripts sepatately, to make maintainance straightforward
			builder = new StringBuilder();
			
			// Declared in the shared block, so the global exists once per page before any startup
			// script assigns it.
			builder.Append("var _RTB_InitialFocusElement=null;");
			builder.Append(RichTextBoxScript.GetScriptStripping());

			if (this.ReturnKeyBehavior == BreakMode.ParagraphBreak)
			{
				builder.Append(RichTextBoxScript.ProcessReturn());
			}

			// Used by items in toolbar
			builder.Append(RichTextBoxScript.CheckTag());
			builder.Append(RichTextBoxScript.GetScript_InitializeCaret());

			builder.Append(RichTextBoxScript.Format(ToolbarErrorText));
			pageScript = ProcessScript(builder.ToString());
			pageScript = _codeCopyrightStart + _scriptStart + pageScript + _scriptEnd  + _codeCopyrightEnd;
			Page.RegisterClientScriptBlock ("RTB_Functions",pageScript);
			
			// Very late execution... unreleated to other scripts, so work it out in ondemand not on prerender.
			Page.RegisterClientScriptBlock ("RTB_Focus","<script defer>setTimeout('if(_RTB_InitialFocusElement==null) {document.body.focus();} else {_RTB_InitialFocusElement.focus();}', 1000);</script>");
		}

		/// <summary>
		/// Removes tabs, halves runs of blank lines in one pass, then collapses newlines. Example:
		/// "a\n\n\tb" becomes "a\n\nb", then "a\nb", then "a b" (or "a\nb" in debug mode). A single
		/// pass turns "\n\n\n" into "\n\n", not "\n".
		/// </summary>
		private string ProcessScript (string script)
		{
			script = script.Replace("\t","");
			script = script.Replace("\n\n","\n");
			// Line below must remain in this order!
			return ObfuscateScript(script.ToString());
		}
		
		// Squeezes the script onto a single line, unless debugging
		private string ObfuscateScript(string s)
		{
			// Code is done using a replacement character, which can be sequeezed out or retained depending on the debug mode
			// e.g. cond comments which start at the beginning of the line need the \n char
			string replacementChar = " ";
			// Outside debug mode the whole script becomes one line, so any "//" comment in the
			// generated script would hide everything after it. Debug mode keeps the line breaks.
			if (this._debug == true)
				replacementChar = "\n";

			return s.Replace("\n", replacementChar);
		}

		#endregion

		#endregion
		#endregion

		#region Properties

		#region Security Sensitive
		[Category("Misc"),
		Bindable(true),
		Browsable(false)]
		public string TextXhtml
		{
			// Returns exactly what Text returns, with all of its output processing.
			get
			{
				return Text;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies whether the RichTextBox is visible")
		]
		public override bool Visible 
		{
			get
			{
				// Reads only this control's own flag and ignores whether a parent is hidden. It
				// accepts either the bool default or the lower-case string written by the setter.
				return bool.Parse(ViewState["Visible"].ToString()); 
			}

			set
			{
				base.Visible = value;
				// Stored as "true"/"false", which bool.Parse in the getter accepts.
				ViewState["Visible"] = value.ToString().ToLower(new CultureInfo("en-US",true));
			}
		}
		[Category("Behavior")]
		public override bool Enabled
		{
			get 
			{ 
				// Parses via ToString, so both a stored bool and a string form read back
				// correctly.
				return Boolean.Parse (ViewState["Enabled"].ToString());
			}
			set 
			{
				ViewState ["Enabled"] = value;
				base.Enabled = value; 
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies whether the Return key inserts paragraph breaks or line breaks into the document")
		]
		public BreakMode ReturnKeyBehavior 
		{
			get 
			{ 
				return (BreakMode) ViewState["ReturnKeyBehavior"];
			}
			set 
			{
				ViewState ["ReturnKeyBehavior"] = value;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies the default number of rows for a new table")
		]
		public int TableDefaultRows 
		{
			get 
			{ 
				// Int32.Parse over ToString accepts a value stored as an int or as a numeric
				// string; any other string throws FormatException.
				return Int32.Parse (ViewState["TableDefaultRows"].ToString());
			}
			set 
			{
				ViewState ["TableDefaultRows"] = value;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies the default number of columns for a new table")
		]
		public int TableDefaultColumns 
		{
			get 
			{ 
				return Int32.Parse (ViewState["TableDefaultColumns"].ToString());
			}
			set 
			{
				ViewState ["TableDefaultColumns"] = value;
			}
		}

		[Browsable(false),Bindable(true),Category("Misc"),Description("Returns the client-side ID for the editor iframe")]
		public string EditorClientID
		{
			get
			{
				// Matches the iframe id built in GetEditor, for pages that need to script the
				// editor directly.
				return this.ClientID + "_x5";
			}
		}
		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the text or HTML items that can be inserted using the Insert menu")]
		public string[] InsertList 
		{
			get 
			{ 
				return (string[]) ViewState ["InsertList"];
			}
			set 
			{
				ViewState ["InsertList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the descriptive names of the text/HTML items that can be inserted using the Insert menu")]
		public string[] InsertNames 
		{
			get 
			{ 
				return (string[]) ViewState ["InsertNames"];
			}
			set 
			{
				ViewState ["InsertNames"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the filenames of a series of emoticon images")]
		public string[] EmoticonList 
		{
			get 
			{ 
				return (string[]) ViewState ["EmoticonList"];
			}
			set 
			{
				ViewState ["EmoticonList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the descriptive names for emoticons that are used in the Emoticon menu")]
		public string[] EmoticonNames 
		{
			get 
			{ 
				// Emoticon names are for end users
				if (ViewState["EmoticonNames"] == null)
				{
					// With no custom list, the names are read from resources on each access, using
					// the culture the resource manager currently has.
					return _resources.GetStringArray(
						new string[]{
						"Emoticon_Angel",
						"Emoticon_Angry",
						"Emoticon_Devil",
						"Emoticon_Confused",
						"Emoticon_Crying",
						"Emoticon_Disappointed",
						"Emoticon_Embarrassed",
						"Emoticon_Hot",
						"Emoticon_OpenMouth",
						"Emoticon_Sad",
						"Emoticon_Smiley",
						"Emoticon_Surprised",
						"Emoticon_TongueOut",
						"Emoticon_Winking",
						});
				}
				else
				{
					return (string[]) ViewState ["EmoticonNames"];
				}
			}
			set 
			{
				ViewState ["EmoticonNames"] = value;
			}
		}
		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies a series of URLs that are applied using the Links menu")]
		public string[] HyperlinkList 
		{
			get 
			{ 
				return (string[]) ViewState ["HyperlinkList"];
			}
			set 
			{
				ViewState ["HyperlinkList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the text for the hyperlinks on the Links menu")]
		public string[] HyperlinkNames
		{
			get 
			{ 
				return (string[]) ViewState ["HyperlinkNames"];
			}
			set 
			{
				ViewState ["HyperlinkNames"] = value;
			}
		}

		[
		Category("Behavior"),
		Bindable(true),
		Description("Specifies any processing applied to text that is pasted into the editor")
		]
		public PasteMode PasteAction 
		{
			get 
			{ 
				return (PasteMode) ViewState ["PasteAction"];
			}
			set 
			{
				ViewState ["PasteAction"] = value;
			}
		}
		[
		Category("Behavior"),
		Bindable(true),
		Description("Configures the editor to output HTML with relative image and hyperlink URLs")
		]
		public bool HtmlOutputChangeAbsoluteURLsToRelative 
		{
			get 
			{ 
				return Boolean.Parse (ViewState ["HtmlOutputChangeAbsoluteURLsToRelative"].ToString());
			}
			set 
			{
				ViewState ["HtmlOutputChangeAbsoluteURLsToRelative"] = value;
			}
		}

		[
		Category("Behavior"),
		Bindable(true),
		Description("Configures the editor to output lower case HTML")
		]
		public bool HtmlOutputUseLowerCase 
		{
			get 
			{ 
				return Boolean.Parse (ViewState ["HtmlOutputUseLowerCase"].ToString());
			}
			set 
			{
				ViewState ["HtmlOutputUseLowerCase"] = value;
			}
		}

		[
		Category("Behavior"),
		Bindable(true),
		Description("Configures the editor to output 7bit-only characters in the HTML")
		]
		public bool HtmlOutputUseNumericCharacterReferences
		{
			get 
			{ 
				return Boolean.Parse (ViewState ["HtmlOutputUseNumericCharacterReferences"].ToString());
			}
			set 
			{
				ViewState ["HtmlOutputUseNumericCharacterReferences"] = value;
			}
		}

		[
		 Category("Behavior"),
		 Bindable(true),
		 Description("Configures the editor to output html stripped of script content")
		]
			public bool HtmlOutputStripJavaScript
		{
			get 
			{ 
				return Boolean.Parse (ViewState ["HtmlOutputStripJavaScript"].ToString());
			}
			set 
			{
				ViewState ["HtmlOutputStripJavaScript"] = value;
			}
		}
	
		[Bindable(true),
		Category("Appearance"),
		Description("Specifies the URL path to the images on the Images menu")
		]
		public string ImageMenuPath 
		{
			get 
			{ 
				return (string) ViewState ["ImageMenuPath"];
			}
			set 
			{
				// Normalized on the way in, e.g. "~/pics" becomes "/pics/" at the application
				// root. The trailing slash is what GetScript_Command relies on.
				ViewState ["ImageMenuPath"] = ProcessWebPath (value);
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the width, in pixels, of each of the buttons on the toolbar when image buttons are enabled")
		]
		public int ButtonImageWidth 
		{
			get 
			{ 
				return Int32.Parse (ViewState ["ButtonImageWidth"].ToString());
			}
			set 
			{
				ViewState ["ButtonImageWidth"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the height, in pixels, of each of the buttons on the toolbar when image buttons are enabled")
		]
		public int ButtonImageHeight 
		{
			get 
			{ 
				return Int32.Parse (ViewState ["ButtonImageHeight"].ToString());
			}
			set 
			{
				ViewState ["ButtonImageHeight"] = value;
			}
		}

		[
		Bindable(true),
		Category("Layout"),
		Description("Specifies where the toolbar appears in relation to the editable area")
		]
		public VerticalAlign ToolbarVerticalAlign 
		{
			get 
			{ 
				return (VerticalAlign) ViewState ["ToolbarVerticalAlign"];
			}
			set 
			{
				ViewState ["ToolbarVerticalAlign"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the location of the stylesheet that will be used by the editable area when the editor is not in HTML mode")
		]
		public string EditorWysiwygModeCss 
		{
			get 
			{ 
				return ViewState ["EditorWysiwygModeCss"].ToString();
			}
			set 
			{
				// char 39 is an apostrophe  
				ViewState ["EditorWysiwygModeCss"] = ProcessUrl (value.Replace(((char)39).ToString(),"").Replace("\\",""));
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the location of the stylesheet that will be used by the editable area when the editor is in HTML mode")
		]
		public string EditorHtmlModeCss 
		{
			get 
			{ 
				return ViewState ["EditorHtmlModeCss"].ToString();
			}
			set 
			{
				// char 39 is an apostrophe  
				ViewState ["EditorHtmlModeCss"] = ProcessUrl (value.Replace(((char)39).ToString(),"").Replace("\\",""));
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the text that appears next to the checkbox that swaps the editor between WYSIWYG mode and HTML mode")
		]
		public string HtmlOptionText 
		{
			get 
			{ 
				// Falls back to the localized resource string until a value is set.
				if (ViewState ["HtmlOptionText"] == null)
					return _resources.GetString("HtmlOptionText");
				else
					return ViewState ["HtmlOptionText"].ToString();
			}
			set 
			{
				ViewState ["HtmlOptionText"] = value;
			}
		}

		[
		Bindable(true),
		Category("Layout"),
		Description("Specifies whether the toolbar should be displayed or not")
		]
		public bool ToolbarIsEnabled 
		{
			get 
			{ 
				// A direct cast, so the stored value must be a real bool; unlike Enabled, a string
				// here would throw InvalidCastException.
				return (bool) ViewState ["ToolbarIsEnabled"];
			}
			set 
			{
				ViewState ["ToolbarIsEnabled"] = value;
			}
		}

		[Bindable(true),
		Category("Appearance"),
		Description("Specifies the style of border used around the outside of the RichTextBox")
		]
		public override BorderStyle BorderStyle 
		{
			get 
			{ 
				return (BorderStyle) ViewState["BorderStyle"];
			}
			set 
			{
				ViewState["BorderStyle"] = value;
			}
		}

		[Bindable(true),
		Category("Appearance"),
		Description("Specifies the width of the border around the outside of the RichTextBox")
		]
		public override Unit BorderWidth 
		{
			get 
			{ 
				// Round-trips through Unit.ToString and the Unit string constructor, so a Unit or
				// an int stored here reads back as a Unit (0 becomes 0px).
				return new Unit (ViewState["BorderWidth"].ToString());
			}
			set 
			{
				ViewState["BorderWidth"] = value;
			}
		}

		[Bindable(true),
		Category("Appearance"),
		Description("Specifies the color of the border around the outside of the RichTextBox")
		]
		public override Color BorderColor 
		{
			get 
			{ 
				return (Color) ViewState["BorderColor"];
			}
			set 
			{
				ViewState["BorderColor"] = value;
			}
		}

		[
		Description("Configures which buttons and menus appear on the toolbar"),
		Bindable(true),
		Category("Layout")
		]
		public string ToolbarLayout 
		{
			// Rebuilds the enabled flags from the layout: every known command is disabled, then
			// each listed name is enabled. Names must not have spaces around commas. With "bold,
			// italic", the key " italic" is enabled and "italic" stays disabled. Unknown names are
			// added to the command table, and later presets then include them. Calling
			// QuickConfigure afterwards overrides these flags.
			get 
			{ 
				return ViewState["ToolbarLayout"].ToString();
			}
			set 
			{
				// Change enabled status of all toolbar icons
				DisableAllToolbarItems();
				String[] items = value.Replace(":",",").Split(new char[] { ',' });
				EnableToolbarItems(items);

				// Keep the original value
				SetToolbarLayout(value);
			}
		}

		private void SetToolbarLayout (string layout)
		{
			// Only the ends are trimmed; inner spacing is kept as given.
			layout = layout.ToLower(new CultureInfo("en-US",true)).Trim();
			ViewState["ToolbarLayout"] = layout;
		}

		[
		Bindable(true),
		Description("Specifies the horizontal alignment of the HTML checkbox that the user uses to set whether the editor is in WYSIWYG mode or editing mode"),
		Category("Layout")
		]
		public HorizontalAlign HtmlOptionHorizontalAlign 
		{
			get 
			{ 
				return (HorizontalAlign) ViewState ["HtmlOptionHorizontalAlign"];
			}
			set 
			{
				ViewState ["HtmlOptionHorizontalAlign"] = value;
			}
		}

		[
		Bindable(true),
		Description("Specifies the vertical alignment of the HTML checkbox that the user uses to set whether the editor is in WYSIWYG mode or editing mode"),
		Category("Layout")
		]
		public VerticalAlign HtmlOptionVerticalAlign 
		{
			get 
			{ 
				return (VerticalAlign) ViewState ["HtmlOptionVerticalAlign"];
			}
			set 
			{
				ViewState ["HtmlOptionVerticalAlign"] = value;
			}
		}

		[
		Description("Specifies the horizontal positioning of the toolbar"),
		Bindable(true),
		Category("Layout")
		]
		public HorizontalAlign ToolbarHorizontalAlign 
		{
			get 
			{ 
				return (HorizontalAlign) ViewState ["ToolbarHorizontalAlign"];
			}
			set 
			{
				ViewState ["ToolbarHorizontalAlign"] = value;
			}
		}

		[
		  Bindable(true),
		  Category("Appearance"),
		  Description("Specifies the color of the border around the editable area of the RichTextBox")
		]
		public Color EditorBorderColor 
		{
			get 
			{ 
				return (Color) ViewState ["EditorBorderColor"];
			}
			set 
			{
				ViewState ["EditorBorderColor"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the style of border used around the editable area of the RichTextBox")
		]
		public BorderStyle EditorBorderStyle 
		{
			get 
			{ 
				return (BorderStyle) ViewState ["EditorBorderStyle"];
			}
			set 
			{
				ViewState ["EditorBorderStyle"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the width of the border around the editable area of the RichTextBox")
		]
		public Unit EditorBorderWidth 
		{
			get 
			{ 
				return new Unit (ViewState["EditorBorderWidth"].ToString());
			}
			set 
			{
				ViewState["EditorBorderWidth"] = value;
			}
		}

		[
		  Bindable(true),
		  Category("Appearance"),
		  Description("Specifies the color of the border around the outer edges of the toolbar")
		]
		public Color ToolbarBorderColor 
		{
			get 
			{ 
				return (Color) ViewState["ToolbarBorderColor"];
			}
			set 
			{
				ViewState["ToolbarBorderColor"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the style of border around the outer edge of the toolbar")
		]
		public BorderStyle ToolbarBorderStyle 
		{
			get 
			{ 
				return (BorderStyle) ViewState ["ToolbarBorderStyle"];
			}
			set 
			{
				ViewState ["ToolbarBorderStyle"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the width of the border around the outer edge of the toolbar")
		]
		public Unit ToolbarBorderWidth 
		{
			get 
			{ 
				return new Unit (ViewState["ToolbarBorderWidth"].ToString());
			}
			set 
			{
				ViewState["ToolbarBorderWidth"] = value;
			}
		}

		[
		Bindable(true),
		Category("Layout"),
		Description("Specifies the number of pixels of space applied around each toolbar button and menu")
		]
		public int ToolbarSpacing 
		{
			get 
			{ 
				return (int) ViewState ["ToolbarSpacing"];
			}
			set 
			{
				ViewState ["ToolbarSpacing"] = value;
			}
		}

		[
		Bindable(true),
		Category("Layout"),
		Description("Specifies the number of text rows used for the textarea that is displayed when the RichTextBox is displayed in browsers that do not support rich text editing")
		]
		public int DownlevelRows 
		{
			get 
			{ 
				return (int) ViewState ["DownlevelRows"];
			}
			set 
			{
				ViewState ["DownlevelRows"] = value;
			}
		}

		[
		Bindable(true),
		Category("Layout"),
		Description("Specifies the number of text columns used for the textarea that is displayed when the RichTextBox is displayed in browsers that do not support rich text editing")
		]
		public int DownlevelCols 
		{
			get 
			{ 
				return (int) ViewState ["DownlevelCols"];
			}
			set 
			{
				ViewState ["DownlevelCols"] = value;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies the message displayed to users of downlevel browsers if HTML editing is disabled")
		]
		public string DownlevelMessage 
		{
			get 
			{ 
				// Defaults to a localized resource message when no custom text is set.
				if (ViewState ["DownlevelMessage"] == null)
					return _resources.GetString("Error_RequireIE5");
				else
					return (string )ViewState ["DownlevelMessage"];
			}
			set 
			{
				ViewState ["DownlevelMessage"] =  value;
			}
		}
		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies how the control appears in downlevel browsers")
		]
		public DownlevelMode DownlevelMode 
		{
			get 
			{ 
				return (DownlevelMode) ViewState ["DownlevelMode"];
			}
			set 
			{
				ViewState ["DownlevelMode"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the CSS class name used for the text of the HTML mode checkbox")
		]
		public string HtmlOptionTextCssClass 
		{
			get 
			{ 
				return ViewState["HtmlOptionTextCssClass"].ToString();
			}
			set 
			{
				ViewState["HtmlOptionTextCssClass"] = value;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Specifies whether the toolbar should be hidden from view when the user enables HTML view")
		]
		public bool ToolbarAutoHideIsEnabled 
		{
			get 
			{ 
				return (bool) ViewState ["ToolbarAutoHideIsEnabled"];
			}
			set 
			{
				ViewState ["ToolbarAutoHideIsEnabled"] = value;
			}
		}

		[
		Bindable(true),
		Category("Misc"),
		Description("Specifies the error text displayed if the user clicks a buttons on the toolbar whilst in HTML mode")
		]
		public string ToolbarErrorText 
		{
			get 
			{ 
				if (ViewState ["ToolbarErrorText"] == null)
					return _resources.GetString("Toolbar_ErrorText");
				else
					return ViewState ["ToolbarErrorText"].ToString();
			}
			set 
			{
				// Apostrophes are removed because the text is placed in single-quoted script
				// strings. A null value throws NullReferenceException here.
				ViewState ["ToolbarErrorText"] =  value.Replace( ((char)39).ToString(),"");
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the name of the CSS class used by the buttons on the toolbar")
		]
		public string ButtonCssClass 
		{
			get 
			{ 
				return ViewState ["ButtonCssClass"].ToString();
			}
			set 
			{
				ViewState ["ButtonCssClass"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the name of the CSS class used by the menus on the toolbar")
		]
		public string MenuCssClass 
		{
			get 
			{ 
				return ViewState ["MenuCssClass"].ToString();
			}
			set 
			{
				ViewState ["MenuCssClass"] = value;
			}
		}

		[Bindable(true),Category("Misc"),
		Description("Specifies the URL of the help page that opens when the user clicks the Help button")
		]
		public string HelpUrl 
		{
			get 
			{ 
				return (string) ViewState ["HelpUrl"];
			}
			set 
			{
				// Resolved once when set, e.g. "~/help.aspx" becomes "/help.aspx" at the root.
				ViewState ["HelpUrl"] =  ProcessUrl(value);
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the width in pixels of the image used as a separator in the toolbar")
		]
		public int ToolbarSeparatorImageWidth 
		{
			get 
			{ 
				return (int) ViewState ["ToolbarSeparatorImageWidth"];
			}
			set 
			{
				ViewState ["ToolbarSeparatorImageWidth"] = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		Description("Specifies the height in pixels of the image used as a separator in the toolbar")
		]
		public int ToolbarSeparatorImageHeight 
		{
			get 
			{ 
				return (int) ViewState ["ToolbarSeparatorImageHeight"];
			}
			set 
			{
				ViewState ["ToolbarSeparatorImageHeight"] = value;
			}
		}

		[
		Bindable(true),
		Category("Behavior"),
		Description("Enables or disables the rollovers on the image buttons")
		]
		public bool ButtonRolloversAreEnabled 
		{
			get 
			{ 
				// The ViewState key is spelled "ButtonsRolloversAreEnabled"; it must match the key
				// used in SetPropertyDefaults.
				return (bool) ViewState ["ButtonsRolloversAreEnabled"];
			}
			set 
			{
				ViewState ["ButtonsRolloversAreEnabled"] = value;
			}
		}
		#endregion

		#region Structural

		[Bindable(true),Category("Misc"),Description("This property is an alias for the ID property")]
		public string Name 
		{
			get 
			{ 
				// Setting Name changes ID and therefore ClientID, which every generated element id
				// and script function name is built from.
				return this.ID;
			}
			set 
			{
				this.ID = value;
			}
		}


		#region Misc
		[Browsable(false),Bindable(true),Category("Misc"),Description("Returns the text in the editable area, but with all the HTML tags removed")]
		public string TextPlain
		{
			get
			{
				// Built from the processed Text, so URL rewriting and casing happen before the
				// tags are removed.
				return HtmlProcessor.ProcessToPlainText(this.Text);
			}
		}

		[Browsable(false),
		Bindable(true)]
		public override bool EnableViewState 
		{
			// Always true; the base setter still exists, but this getter ignores whatever it was
			// given. Text and all other settings depend on view state.
			get 
			{ 
				// Explicitly enabled required for RichTextBox.Text!
				return true;
			}
		}



		#endregion

		#region Colors
		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ColorsConverter)),
		Description("Specifies the colors in the Font Color menu")]
		public System.Drawing.Color[] FontColors 
		{
			get 
			{ 
				return (Color[]) ViewState ["FontColors"];
			}
			set 
			{
				ViewState ["FontColors"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the names of the colors in the Font Color menu")]
		public string[] FontColorNames 
		{
			get 
			{ 
				// Palette names are for end users
				if (ViewState["FontColorNames"] == null)
				{
					// Twenty-one resource keys in the same order as the default FontColors.
					return _resources.GetStringArray(
						new string[]{
						"Color_Black",
						"Color_Gray",
						"Color_DarkGray",
						"Color_LightGray",
						"Color_White",
						"Color_Aquamarine",
						"Color_Blue",
						"Color_Navy",
						"Color_Purple",
						"Color_DeepPink",
						"Color_Violet",
						"Color_Pink",
						"Color_DarkGreen",
						"Color_Green",
						"Color_YellowGreen",
						"Color_Yellow",
						"Color_Orange",
						"Color_Red",
						"Color_Brown",
						"Color_BurlyWood",
						"Color_Beige",
						});
				}
				else
				{
					return (string[]) ViewState ["FontColorNames"];
				}
			}
			set 
			{
				ViewState ["FontColorNames"] = value;
			}
		}


		#endregion
		[Bindable(true),Category("Behavior"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the XHTML entity codes for the items on the Symbols menu")]
		public string[] SymbolsList 
		{
			get 
			{ 
				return (string[]) ViewState ["Symbols"];
			}
			set 
			{
				ViewState ["Symbols"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the paragraph styles to appear in the Paragraph menu")]
		public string[] ParagraphList 
		{
			get 
			{ 
				return (string[]) ViewState ["ParagraphList"];
			}
			set 
			{
				ViewState ["ParagraphList"] = value;
			}
		}

		[Description("This property is provided by .Net, but has no effect on RichTextBox")]
		public override FontInfo Font
		{
			get 
			{ 
				// Only the getter is overridden; the value is returned from the base unchanged.
				return base.Font;
			}
		}

		[Description("This property is provided by .Net, but has no effect on RichTextBox")]
		public override Color ForeColor
		{
			get 
			{ 
				return base.ForeColor;
			}
			set 
			{
				base.ForeColor = value;
			}
		}
	
		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the descriptive names of the paragraph styles in the Paragraph menu")]
		public string[] ParagraphNames 
		{
			get 
			{ 
				// Paragraphs are for end users
				if (ViewState["ParagraphNames"] == null)
				{
					// Eleven resource keys aligned with the default ParagraphList entries.
					return _resources.GetStringArray(
						new string[]{"Toolbar_ParagraphNameBODY",
								"Toolbar_ParagraphNameH1",
								"Toolbar_ParagraphNameH2",
								"Toolbar_ParagraphNameH3",
								"Toolbar_ParagraphNameH4",
								"Toolbar_ParagraphNameH5",
								"Toolbar_ParagraphNameH6",
								"Toolbar_ParagraphNameDIR",
								"Toolbar_ParagraphNameMENU",
								"Toolbar_ParagraphNamePRE",
								"Toolbar_ParagraphNameADDRESS"});
				}
				else
				{
					return (string[]) ViewState ["ParagraphNames"];
				}
			}
			set 
			{
				ViewState ["ParagraphNames"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the images to appear in the Image menu")]
		public string[] ImageList 
		{
			get 
			{ 
				return (string[]) ViewState ["ImageList"];
			}
			set 
			{
				ViewState ["ImageList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the descriptive names of the images in the Image menu")]
		public string[] ImageNames 
		{
			get 
			{ 
				return (string[]) ViewState ["ImageNames"];
			}
			set 
			{
				ViewState ["ImageNames"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the CSS styles to appear in the Style menu")]
		public string[] StyleNames 
		{
			get 
			{ 
				return (string[]) ViewState ["StyleNames"];
			}
			set 
			{
				ViewState ["StyleNames"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the descriptive names of the styles in the Style menu")]
		public string[] StyleList 
		{
			get 
			{ 
				return (string[]) ViewState ["StyleList"];
			}
			set 
			{
				ViewState ["StyleList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the fonts in the Font menu")]
		public string[] FontList 
		{
			get 
			{ 
				return (string[]) ViewState ["FontList"];
			}
			set 
			{
				ViewState ["FontList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),TypeConverter(typeof(ListConverter)),
		Description("Specifies the font sizes (1-6) in the Font Size menu")]
		public string[] FontSizeList 
		{
			get 
			{ 
				return (string[]) ViewState ["FontSizeList"];
			}
			set 
			{
				ViewState ["FontSizeList"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),
		Description("Specifies the URL path to the bitmap button images")
		]
		public string ButtonImagePath 
		{
			get 
			{ 
				return ViewState["ButtonImagePath"].ToString();
			}
			set 
			{
				ViewState ["ButtonImagePath"] = ProcessWebPath(value);
			}
		}

		[Bindable(true),Category("Appearance"),
		Description("Specifies the URL path to the emoticon bitmap images")
		]
		public string EmoticonImagePath 
		{
			get 
			{ 
				return ViewState["EmoticonImagePath"].ToString();
			}
			set 
			{
				// Normalized like ButtonImagePath, although the constructor's default bypasses
				// this setter.
				ViewState ["EmoticonImagePath"] = ProcessWebPath(value);

			}
		}

		[Bindable(true),Category("Behavior"),
		Description("Specifies the URL path to the color picker page")
		]
		public string ColorPickerPath 
		{
			get 
			{ 
				// Resolved both when set and when read. A value already resolved no longer starts
				// with "~/", so the second pass changes nothing unless no HttpContext existed at
				// set time.
				return ProcessUrl(ViewState["ColorPickerPath"].ToString());
			}
			set 
			{
				ViewState ["ColorPickerPath"] = ProcessUrl(value);

			}
		}

		public void SetToolbarItemTitle(ToolbarItem item, string title)
		{
			// The key is the enum name lower-cased, matching the keys in the command table.
			// Assigning the table back to ViewState makes ViewState hold the field's table again.
			_commandTitle[item.ToString().ToLower(new CultureInfo("en-US",true))] = title;
			ViewState["CommandTitle"] = _commandTitle;
		}
		[
		Category("Appearance"),
		Bindable(true),
		Description("Specifies the background color of the toolbar")
		]
		public Color ToolbarBackColor 
		{
			get 
			{ 
				return (Color) ViewState ["ToolbarBackColor"];
			}
			set 
			{
				ViewState ["ToolbarBackColor"] = value;
			}
		}

		[
		Bindable(true),Category("Appearance"),
		Description("Specifies the background color for the horizontal strip containing the HTML-mode checkbox")
		]
		public Color HtmlOptionBackColor
		{
			get 
			{ 
				return (Color) ViewState ["HtmlOptionBackColor"];
			}
			set 
			{
				ViewState ["HtmlOptionBackColor"] = value;
			}
		}

		[
		Bindable(true),
		Description("Specifies the width of the RichTextBox"),
		Category("Layout")
		]
		public override Unit Width 
		{
			get 
			{ 
				// Stored in this control's own ViewState key, defaulting to 100%.
				return (Unit) ViewState ["Width"];
			}
			set 
			{
				ViewState ["Width"] = value;
			}
		}
		
		[
		Bindable(true),
		Description("Specifies height of the RichTextBox"),
		Category("Layout")
		]
		public override Unit Height 
		{
			get 
			{ 
				return (Unit) ViewState ["Height"];
			}
			set 
			{
				ViewState ["Height"] = value;
			}
		}

		[
		Bindable(true),
		Description("Specifies whether the HTML-mode checkbox is shown. i.e. whether site visitors can edit the HTML"),
		Category("Behavior")
		]
		public bool HtmlOptionIsEnabled 
		{
			get 
			{ 
				return (bool) ViewState ["HtmlOptionIsEnabled"];
			}
			set 
			{
				ViewState ["HtmlOptionIsEnabled"] = value;
			}
		}

		[Bindable(true),
		Description("Specifies whether the editor takes the focus when the page loads"),Category("Behavior")]
		public bool Focus
		{
			get 
			{ 
				// Read by GetScript_SetFocus; only one focusing editor per page takes effect.
				return (bool) ViewState ["Focus"];
			}
			set 
			{
				ViewState ["Focus"] = value;
			}
		}

		[Bindable(true),Category("Appearance"),
		Description("Specifies whether buttons appear as bitmap images, or as form buttons")
		]
		public ButtonType ButtonType 
		{
			get 
			{ 
				return (ButtonType) ViewState ["ButtonType"];
			}
			set 
			{
				ViewState ["ButtonType"] = value;
			}
		}
		#endregion

		#region Load and Save
		// Just a convenience wrapper
		public void LoadRtf(System.IO.Stream s)
		{
			// Reads the whole stream, converts it with RtfConverter, and assigns through the Text
			// setter, so script stripping and the licence check apply. Disposing the reader also
			// closes the caller's stream.
			RichTextBoxControl.Rtf.RtfConverter converter;

			using (StreamReader sr = new StreamReader(s))
			{
				converter = new RichTextBoxControl.Rtf.RtfConverter(sr.ReadToEnd());
				this.Text = converter.ToHtml();
			}
		}
		// Just a convenience wrapper
		public void LoadRtf (string filename)
		{
			// Opens the file read-only and lets other readers share it; a missing file throws
			// FileNotFoundException.
			using (FileStream fs = new FileStream(filename, FileMode.Open,FileAccess.Read, FileShare.Read))
			{
				LoadRtf(fs);
			}
		}
		// Just a convenience wrapper
		public void LoadHtml (System.IO.Stream s)
		{
			// Assigns the stream contents as-is through the Text setter; disposing the reader
			// closes the stream.
			using (StreamReader sr = new StreamReader(s))
			{
				this.Text = sr.ReadToEnd();
			}
		}
		// Load a file that should be HTML
		public void LoadHtml (string filename)
		{
			using (FileStream fs = new FileStream(filename, FileMode.Open,FileAccess.Read, FileShare.Read))
			{
				LoadHtml(fs);
			}
		}
		/// <summary>
		/// Writes the processed Text (not TextRaw) as UTF-8. GetBytes adds no byte-order mark, and
		/// FileMode.Create overwrites an existing file.
		/// </summary>
		public void SaveHtml (string filename)
		{
			using (FileStream fs = new FileStream(filename, FileMode.Create,FileAccess.Write, FileShare.None))
			{
				byte[] data = System.Text.Encoding.UTF8.GetBytes(this.Text);
				fs.Write (data,0,data.Length);
			}
		}
		#endregion

		#region Content
		[Bindable(true),Category("Appearance"),Description("Specifies the HTML/text to be displayed in the RichTextBox")]
		public string Text 
		{
			get 
			{ 
				// Runs the output pipeline on every read, in this order: absolute URLs for the
				// current host and port made relative, then lower-case XHTML, then numeric
				// character references. The URL step is skipped when there is no HttpContext.
				string text = (string) ViewState["Text"];
				
				if (this.HtmlOutputChangeAbsoluteURLsToRelative)
				{
					if (HttpContext.Current != null)
					{
						text = HtmlProcessor.ChangeAbsoluteURLsToRelative (text, HttpContext.Current.Request.Url.Host, HttpContext.Current.Request.Url.Port);
					}
				}

				if (HtmlOutputUseLowerCase)
				{
					// Mostly contained in empty tags, <A NAME>, which screws flic expansion tags <//? 
					text = HtmlProcessor.ProcessToXhtml(text);
				}
				
				// C# lists 7bit as _7BIT, but actually its 7bit
				if (HtmlOutputUseNumericCharacterReferences)
				{
					text = HtmlProcessor.ProcessTo7Bit(text);
				}
				
				return text;
			}
			set 
			{
				// Stores the value with script removed when HtmlOutputStripJavaScript is on, and
				// as given otherwise.
				if (this.HtmlOutputStripJavaScript)
				{
					ViewState ["Text"] = HtmlProcessor.StripJavaScript(value);
				}
				else
				{
					ViewState ["Text"] = value;
				}

				// Initial breathing space at the start of their timelimited eval
				// This is a convenient place to implement it, because there are all those spell checks etc, per page
				if (HttpContext.Current != null)
				{
					// Compares now with the date returned by PerformHouseKeeping. When more than
					// 30 days have passed (31 days qualifies, exactly 30 does not), the stored
					// text is replaced by a licence message.
					if ((DateTime.Now - RichTextBoxControl.Common.RTBLicensing.PerformHouseKeeping()) > new TimeSpan(30,0,0,0)) 
					{
						ViewState["Text"] = RichTextBoxControl.Common.RTBLicensing.GetLicenceMessage(this.RichEditingIsAvailable);
					}
				}
			}
		}
		[Browsable(false),
		Category("Appearance"),
		Description("Specifies the HTML/text to be displayed in the RichTextBox"),
		Bindable(true)]
		
		// Same as Text, but without any output processing. This is used by the hidden field
		public string TextRaw
		{
			get 
			{ 
				// Returns the stored value with none of the Text getter's processing; the setter
				// skips script stripping and the licence check.
				string text = (string) ViewState["Text"];
				return text;
			}
			set 
			{
				ViewState ["Text"] = value;
			}
		}
		#endregion

		#region Spell Check

		[Category("Misc"),
		Description("This property can set the URL location of the spellcheck.aspx form"),
		Bindable(true)
		]
		public string SpellCheckerUrl 
		{
			get 
			{ 
				// No default is seeded, so this is null until set; the same holds for the two
				// dictionary settings below.
				return (string) ViewState ["SpellCheckerUrl"];
			}
			set 
			{
				ViewState ["SpellCheckerUrl"] =  value;
			}
		}

		[
		Bindable(true),
		Category("Misc"),
		Description("This property can set the location Path of the dictionary folder")
		]
		public string SpellCheckerDictionaryPath 
		{
			get 
			{ 
				return (string) ViewState ["SpellCheckerDictionaryPath"];
			}
			set 
			{
				ViewState ["SpellCheckerDictionaryPath"] =  value;
			}
		}

		[
		Bindable(true),
		Category("Misc"),Description("This property can set the URL location of the dictionary folder")
		]
		public string SpellCheckerDictionaryUrl 
		{
			get 
			{ 
				return (string) ViewState ["SpellCheckerDictionaryUrl"];
			}
			set 
			{
				ViewState ["SpellCheckerDictionaryUrl"] =  value;
			}
		}

		[
		Bindable(true),
		Category("Misc"),
		Description("This property can set the dictionary langauge to use when spelling for the RichTextBox")
		]
		public CultureBehavior SpellCheckerCultureBehavior 
		{
			get 
			{ 
				// Defaults to the server's current UI culture until set.
				if (ViewState ["SpellCheckerCultureBehavior"]  == null)
					return CultureBehavior.ServerCurrentUICulture;
				else
					return (CultureBehavior) ViewState ["SpellCheckerCultureBehavior"];
			}
			set 
			{
				ViewState ["SpellCheckerCultureBehavior"] =  value;
			}
		}

		[Bindable(true),
		Category("Misc"),
		Description("Sets the behavior for determining how the culture is chosen for the RichTextBox user interface")
		]
		public CultureBehavior UICultureBehavior 
		{
			get 
			{ 
				// Read by LocalizationUICulture in OnPreRender; null means the server's current UI
				// culture.
				if (ViewState ["UICultureBehavior"]  == null)
					return CultureBehavior.ServerCurrentUICulture;
				else
					return (CultureBehavior) ViewState ["UICultureBehavior"];
			}
			set 
			{
				ViewState ["UICultureBehavior"] =  value;
			}
		}
		#endregion

		#endregion

		#region Methods

		#region Toolbar configuration

		public void DisableToolbarItem(ToolbarItem item)
		{
			// Separators can never be disabled, so they stay enabled after every preset.
			if (item == ToolbarItem.Separator)
				return;
			// The enum name is lower-cased, e.g. ToolbarItem.InsertImageMenu becomes
			// "insertimagemenu", which matches the key in SetToolbarDefaults.
			_commandIsEnabled[item.ToString().ToLower(new CultureInfo("en-US",true))] = false;
			ViewState["CommandIsEnabled"] = _commandIsEnabled;
		}
		public void DisableToolbarItem(string item)
		{
			// The comparison is case-insensitive through lower-casing, so "Separator" is skipped
			// too.
			if (item.ToLower(new CultureInfo("en-US",true)) == "separator")
				return;
			_commandIsEnabled[item.ToString().ToLower(new CultureInfo("en-US",true))] = false;
			ViewState["CommandIsEnabled"] = _commandIsEnabled;
		}
		public void EnableToolbarItem(ToolbarItem item)
		{
			// Any item is accepted; one without a key is added as enabled.
			_commandIsEnabled[item.ToString().ToLower(new CultureInfo("en-US",true))] = true;
			ViewState["CommandIsEnabled"] = _commandIsEnabled;			
		}
		public void EnableToolbarItem(string item)
		{
			// Lower-cases the name, so "Bold" and "bold" address the same entry.
			_commandIsEnabled[item.ToLower(new CultureInfo("en-US",true))] = true;
			ViewState["CommandIsEnabled"] = _commandIsEnabled;			
		}

		/// <summary>
		/// Each preset first disables every known command and then enables its own list; separators
		/// stay enabled throughout. TableEditing enables 9 items and Minimal 12, and both leave
		/// ToolbarLayout as it was, so the disabled items remain in the layout. Forum also replaces
		/// the layout through SetToolbarLayout, which leaves the flags alone, and then enables 20
		/// items.
		/// </summary>
		public void QuickConfigure(Config config)
		{
			switch (config)
			{
			case Config.DisableAll :
			{
				DisableAllToolbarItems();
				break;
			}
			case Config.EnableAll :
			{
				EnableAllToolbarItems();
				break;
			}
			case Config.TableEditing:
			{
				DisableAllToolbarItems();
				String[] editTableItems = {"edittable","inserttable","insertrow","insertcolumn","deleterow","deletecolumn","toggleguidelines","mergecells","splitcell"};
				EnableToolbarItems (editTableItems);
				break;
			}
			case Config.Forum:
			{
				DisableAllToolbarItems();
				this.SetToolbarLayout("stylemenu,paragraphmenu,fontmenu,fontsizemenu,fontforecolormenu,fontforecolorpicker,fontbackcolormenu,fontbackcolorpicker:bold,italic,underline,superscript,subscript,strikethrough,separator,leftjustify,centerjustify,rightjustify,separator,numberedlist,bullets,outdent,indent,separator,cut,copy,paste,separator,undo,redo,spellcheck,separator,insertimage,emoticonmenu,insertlink,insertrule,print,help:save,inserttable,insertrow,insertcolumn,deleterow,deletecolumn,symbolmenu,hyperlinkmenu,insertmenu,insertimagemenu,insertdate,inserttime");
				String[] memberItems = "paragraphmenu,fontmenu,fontsizemenu,fontforecolormenu,fontbackcolormenu,bold,italic,leftjustify,centerjustify,rightjustify,bullets,cut,copy,paste,undo,redo,spellcheck,insertrule,help,emoticonmenu".Split(',');
				EnableToolbarItems (memberItems);
				break;
			}
			case Config.Minimal:
			{
				DisableAllToolbarItems();
				String[] itemNames = {"bold","italic","leftjustify","centerjustify","rightjustify","insertlink","bullets","cut","copy","paste","undo","redo"};
				EnableToolbarItems (itemNames);
				break;
			}
			default:
				break;
			}
		}

		#endregion
		[Browsable(false)]
		public bool RichEditingIsAvailable
		{
			get
			{	
				// True only for the "IE" browser at major version 5 or later on a Win16 or Win32
				// platform, and not for the two header values checked below. Example: IE 6 on
				// Windows gives true; any other browser gives false.
				HttpBrowserCapabilities caps = HttpContext.Current.Request.Browser;
				bool avail = true;
				if (caps.MajorVersion < 5)
					avail = false;
				if (caps.Browser != "IE")
					avail = false;
			
				// OS test, for IE running on Windows CE
				if (HttpContext.Current.Request.ServerVariables["HTTP_UA_OS"]== "POCKET PC")
					avail = false;
				if (HttpContext.Current.Request.ServerVariables["HTTP_USER_AGENT"]== "Windows CE")
					avail = false;
	
				// OS test, well IE win32
				// Required for color dialog
				if (caps.Win16 == false && caps.Win32 == false)
					avail = false;

				return avail;
			}
		}

		/// <summary>
		/// IPostBackDataHandler interface method
		/// This is a required function
		/// </summary>
		/// <param name="postDataKey">The key of the posted data for this control</param>
		/// <param name="values">The posted form values; the hidden text element is retrieved from here</param>
		/// <returns></returns>
		public virtual bool LoadPostData(string postDataKey, NameValueCollection values)
		{
			// Log the set of key names in the form
			string names = "";
			int count;
			// Builds the list of posted key names for the trace, even when debugging is off and
			// Log discards it.
			for (count=0; count < values.Count; count++)
			{
				names = names + "[" + values.Keys[count] + "],";
			}
			Log ("RichTextBox", "LoadPostData" + names);

			// Reads the field named ClientID rather than postDataKey; every rendering mode names
			// its field that way. OnPreRender registers the control with RegisterRequiresPostBack,
			// so this runs on every postback, and a missing field sets Text to "". The value goes
			// through the Text setter, so script stripping applies.
			string dataValue = values[this.ClientID];
			if (dataValue == null)
			{
				this.Text = "";
			}
			else
			{
				this.Text = dataValue;
			}
			// Always false, so ASP.NET never calls RaisePostDataChangedEvent for this control.
			return false;
		}
		/// <summary>
		/// Define your own toolbar button
		/// </summary>
		/// <param name="name"></param>
		/// <param name="title"></param>
		/// <param name="url"></param>
		/// <param name="target"></param>
		public void CreateToolbarButton (string name, string title, string url, string target)
		{
			// Adds a link-style button to the toolbar. SetEnabled only touches names in the
			// command table, so the new button keeps the toolbar's own enabled state unless its
			// name is also passed to EnableToolbarItem or DisableToolbarItem.
			toolbar.Add(name,title,url,target);
		}
		/// <summary>
		/// Define your own toolbar button
		/// </summary>
		/// <param name="name"></param>
		/// <param name="title"></param>
		/// <param name="onclick">Client-side functional invocation. i.e. the onclick handler contents</param>
		public void CreateToolbarButton (string name, string title, string onclick)
		{
			// Adds a button whose click runs the given client script.
			toolbar.Add(name,title,onclick);
		}
		/// <summary>
		/// Define your own toolbar button
		/// </summary>
		/// <param name="button"></param>
		public void CreateToolbarButton (ToolbarButton button)
		{
			// Adds a prebuilt button; its name is outside the command table unless enabled or
			// disabled by name.
			toolbar.Add(button);
		}
		/// <summary>
		/// Define your own toolbar menu
		/// </summary>
		/// <param name="menu"></param>
		public void CreateToolbarMenu (ToolbarMenu menu)
		{						 
			// Adds a prebuilt menu to the toolbar.
			toolbar.Add(menu);
		}
		/// <summary>
		/// This is required as part of the interface, although its not used here as changes are submitted in direct response to events
		/// </summary>
		public virtual void RaisePostDataChangedEvent()
		{
		}

		#region Overrides

		#region Render Methods

		/// NOTE: LoadPostData, PreRender, RenderBeginTag, RenderCOntents, RenderEndTag

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			// Queues these attributes on the writer. RenderBeginTag calls this just before the
			// outer table opens, so they land on that table tag together with the table's own
			// attributes.
			if (AccessKey.Length > 0) {
				writer.AddAttribute(HtmlTextWriterAttribute.Accesskey, AccessKey);
			}
			if (!Enabled) {
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			}
			if (TabIndex != 0) {
				writer.AddAttribute(HtmlTextWriterAttribute.Tabindex, TabIndex.ToString(NumberFormatInfo.InvariantInfo));
			}
			if (ToolTip.Length > 0) {
				writer.AddAttribute(HtmlTextWriterAttribute.Title, ToolTip);
			}
			if (ControlStyleCreated)
			{
				ControlStyle.AddAttributesToRender(writer, this);
			}

			// Custom attributes are copied after the standard ones, unchanged.
			foreach(string key in Attributes.Keys)
			{
				writer.AddAttribute(key,Attributes[key]);
			}
		}
		/// <summary>
		/// Prepares everything render needs. It sets the resource culture, checks for a form and an
		/// ID, and registers for postback data. For rich-editing browsers it also registers the
		/// submit-time copy, configures and builds the toolbar, applies flags and titles, and
		/// registers the scripts and dialogs. A hidden control skips all of this.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			if (!Visible) return;

			// Ensure that this control is attached to the client-side Form. We can do this by going up 
			// the controls collection and looking for a control whose type is form.
			_resources.DefaultCulture = this.LocalizationUICulture;
			EnsureFormTagParent();

			// Always needed if there is the odd chance that things reference _flicN
			Page.RegisterRequiresPostBack (this);

			// Checked after the form test, so a page missing both reports the missing form.
			if (ID == null || ID.Length == 0)
			{
				// Cannot generate client ids in the way they want with an ID, and so cannot generate js ids
				throw new RichTextBoxException(_resources.GetString("Error_RequireID"));
			}
			
			// POST processing
			if (RichEditingIsAvailable)
			{
				// Copies the editor's HTML into the hidden field on submit; the key is per
				// instance, so each editor on the page registers its own call.
				Page.RegisterOnSubmitStatement("RTB:Copy"+this.ClientID,"CopyData" + this.ClientID + "();");
			
				toolbar.ButtonCssClass = this.ButtonCssClass;
				toolbar.ButtonImageHeight = ButtonImageHeight;
				toolbar.ButtonImagePath = ButtonImagePath;
				toolbar.ButtonImageWidth = ButtonImageWidth;
				toolbar.ButtonRolloversAreEnabled = ButtonRolloversAreEnabled;
				toolbar.ButtonType = this.ButtonType;
				toolbar.ColorPickerPath = this.ColorPickerPath;
				toolbar.EmoticonList = this.EmoticonList;
				toolbar.EmoticonNames = EmoticonNames;
				toolbar.EmoticonImagePath= EmoticonImagePath;
				toolbar.Enabled = this.ToolbarIsEnabled;
				toolbar.FontForeColors = this.FontColors;
				toolbar.FontForeColorNames = this.FontColorNames;
				toolbar.FontSizeList = this.FontSizeList;
				toolbar.FontList = this.FontList;
				toolbar.HelpUrl = this.HelpUrl;
				toolbar.ImageList = this.ImageList;
				toolbar.ImageNames = this.ImageNames;
				toolbar.ImageMenuPath = this.ImageMenuPath;
				toolbar.InsertList = this.InsertList;
				toolbar.InsertNames = this.InsertNames;
				toolbar.Layout = this.ToolbarLayout;
				toolbar.HyperlinkList = this.HyperlinkList;
				toolbar.HyperlinkNames = this.HyperlinkNames;
				toolbar.MenuCssClass = this.MenuCssClass;
				toolbar.BackColor = this.ToolbarBackColor;
				toolbar.BorderColor= this.ToolbarBorderColor;
				toolbar.BorderStyle = this.ToolbarBorderStyle;
				toolbar.BorderWidth = this.ToolbarBorderWidth;
				toolbar.HorizontalAlign = this.ToolbarHorizontalAlign;
				toolbar.ParagraphList = this.ParagraphList;
				toolbar.ParagraphNames = this.ParagraphNames;
				toolbar.SeparatorImageWidth = this.ToolbarSeparatorImageWidth;
				toolbar.SeparatorImageHeight = this.ToolbarSeparatorImageHeight;
				toolbar.Spacing = this.ToolbarSpacing;
				toolbar.StyleList = this.StyleList;
				toolbar.StyleNames = this.StyleNames;
				toolbar.Symbols = this.SymbolsList;
				toolbar.TableDefaultRows = this.TableDefaultRows;
				toolbar.TableDefaultColumns = this.TableDefaultColumns;
				toolbar.ToolbarErrorText = this.ToolbarErrorText;
				// Must come before SetEnabled, SetTitles and RenderHtmlDialogs, which look up and
				// change the built items.
				toolbar.Build (this.ClientID);

				SetEnabled();
				SetTitles();
				
				RenderStartupScript();
				RenderScriptMethods();
				RenderHtmlDialogs();
			}

			SetEditorText ((string)ViewState["Text"]);
		}

		
		/// <summary>
		/// Loads an embedded HTML resource by its manifest name, replaces each {Key} placeholder
		/// with the localized string of the same name, and registers the result as a client script
		/// block. A wrong resource name gives a null stream, and the StreamReader then throws
		/// ArgumentNullException. The key is constant per dialog, so it is emitted once per page.
		/// </summary>
		private void RenderDialog(string key, string resourceName)
		{
			string scriptDoc;
			Stream stream = this.GetType().Assembly.GetManifestResourceStream(resourceName);

			using (StreamReader reader = new StreamReader(stream)) 
			{
				scriptDoc = reader.ReadToEnd();
			}
			stream.Close();

			scriptDoc = scriptDoc.Replace("{Dialog_ChooseColor}", _resources.GetString("Dialog_ChooseColor"));
			scriptDoc = scriptDoc.Replace("{Dialog_Close}", _resources.GetString("Dialog_Close"));
			scriptDoc = scriptDoc.Replace("{Dialog_OK}", _resources.GetString("Dialog_OK"));
			scriptDoc = scriptDoc.Replace("{Dialog_Cancel}", _resources.GetString("Dialog_Cancel"));
			scriptDoc = scriptDoc.Replace("{Dialog_InsertHyperlink}", _resources.GetString("Dialog_InsertHyperlink"));
			scriptDoc = scriptDoc.Replace("{Dialog_Address}", _resources.GetString("Dialog_Address"));
			scriptDoc = scriptDoc.Replace("{Dialog_EditTable}", _resources.GetString("Dialog_EditTable"));
			scriptDoc = scriptDoc.Replace("{Dialog_CellPadding}", _resources.GetString("Dialog_CellPadding"));
			scriptDoc = scriptDoc.Replace("{Dialog_CellSpacing}", _resources.GetString("Dialog_CellSpacing"));
			scriptDoc = scriptDoc.Replace("{Dialog_Width}", _resources.GetString("Dialog_Width"));
			scriptDoc = scriptDoc.Replace("{Dialog_BorderWidth}", _resources.GetString("Dialog_BorderWidth"));
			scriptDoc = scriptDoc.Replace("{Dialog_BorderColor}", _resources.GetString("Dialog_BorderColor"));
			scriptDoc = scriptDoc.Replace("{Dialog_Expand}", _resources.GetString("Dialog_Expand"));
			scriptDoc = scriptDoc.Replace("{Dialog_SpellCheck}", _resources.GetString("Dialog_SpellCheck"));
			scriptDoc = scriptDoc.Replace("{Dialog_OpenNamedWindow}", _resources.GetString("Dialog_OpenNamedWindow"));
			scriptDoc = scriptDoc.Replace("{Dialog_InsertImage}", _resources.GetString("Dialog_InsertImage"));
			scriptDoc = scriptDoc.Replace("{Dialog_ImageLocation}", _resources.GetString("Dialog_ImageLocation"));
			scriptDoc = scriptDoc.Replace("{Dialog_ImageBorder}", _resources.GetString("Dialog_ImageBorder"));
			scriptDoc = scriptDoc.Replace("{Dialog_Pixels}", _resources.GetString("Dialog_Pixels"));
			scriptDoc = scriptDoc.Replace("{Dialog_TooltipText}", _resources.GetString("Dialog_TooltipText"));
			scriptDoc = scriptDoc.Replace("{Dialog_ImageAlignment}", _resources.GetString("Dialog_ImageAlignment"));
			scriptDoc = scriptDoc.Replace("{Dialog_AlignLeft}", _resources.GetString("Dialog_AlignLeft"));
			scriptDoc = scriptDoc.Replace("{Dialog_AlignCentrally}", _resources.GetString("Dialog_AlignCentrally"));
			scriptDoc = scriptDoc.Replace("{Dialog_AlignRight}", _resources.GetString("Dialog_AlignRight"));
			scriptDoc = scriptDoc.Replace("{Dialog_ImageSpacing}", _resources.GetString("Dialog_ImageSpacing"));
			scriptDoc = scriptDoc.Replace("{Dialog_Horizontal}", _resources.GetString("Dialog_Horizontal"));
			scriptDoc = scriptDoc.Replace("{Dialog_Vertical}", _resources.GetString("Dialog_Vertical"));
			scriptDoc = scriptDoc.Replace("{Dialog_ImageSize}", _resources.GetString("Dialog_ImageSize"));
			scriptDoc = scriptDoc.Replace("{Dialog_Height}", _resources.GetString("Dialog_Height"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_ExplanationText}", _resources.GetString("SpellCheckDialog_ExplanationText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_ChangeToText}", _resources.GetString("SpellCheckDialog_ChangeToText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_SuggestionsText}", _resources.GetString("SpellCheckDialog_SuggestionsText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_FinishedButtonText}", _resources.GetString("SpellCheckDialog_FinishedButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_CancelButtonText}", _resources.GetString("SpellCheckDialog_CancelButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_IgnoreButtonText}", _resources.GetString("SpellCheckDialog_IgnoreButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_IgnoreAllButtonText}", _resources.GetString("SpellCheckDialog_IgnoreAllButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_AddButtonText}", _resources.GetString("SpellCheckDialog_AddButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_ReplaceButtonText}", _resources.GetString("SpellCheckDialog_ReplaceButtonText"));
			scriptDoc = scriptDoc.Replace("{SpellCheckDialog_ReplaceAllButtonText}", _resources.GetString("SpellCheckDialog_ReplaceAllButtonText"));

			// Cache dialog
			Page.RegisterClientScriptBlock(key, scriptDoc);
		}

		/// <summary>
		/// The dialog-support block is always registered; each other dialog is registered only when
		/// its toolbar item is enabled. The toolbar must know each name looked up here, or the
		/// indexer's result is dereferenced as null.
		/// </summary>
		private void RenderHtmlDialogs()
		{
			RenderDialog("DialogSupport", "RichTextBoxControl.Resources.DialogSupport.htm");

			if (this.toolbar["insertlink"].Enabled.Equals(true))
			{
				RenderDialog("edlink", "RichTextBoxControl.Resources.edlink.htm");
			}

			if (this.toolbar["fontforecolorpicker"].Enabled.Equals(true) ||
				this.toolbar["fontbackcolorpicker"].Enabled.Equals(true))
			{
				// One color dialog serves both the text and background color pickers.
				RenderDialog("color", "RichTextBoxControl.Resources.color.htm");
			}

			if (this.toolbar["edittable"].Enabled.Equals(true))
			{
				RenderDialog("table", "RichTextBoxControl.Resources.edtable.htm");
			}

			if (this.toolbar["spellcheck"].Enabled.Equals(true))
			{
				RenderDialog("spell", "RichTextBoxControl.Resources.spellCheckDialog.htm");
			}

			if (this.toolbar["insertimage"].Enabled.Equals(true))
			{
				RenderDialog("edimage", "RichTextBoxControl.Resources.edimage.htm");
			}
		}

		/// <summary>
		/// Writes &lt;/table&gt; through a throwaway Table to close the outer frame opened in
		/// RenderBeginTag. Rich-editing browsers then get the hidden field and paste iframe after
		/// the table; the closing comment is written for every browser.
		/// </summary>
		public override void RenderEndTag(HtmlTextWriter writer)
		{	
			Table tag = new Table();
			tag.RenderEndTag(writer);
	
			if (RichEditingIsAvailable)
			{
				// Add hidden field that stores everything
				Log ("Adding hidden field");
				GetHiddenField().RenderControl (writer);

				// So that submit-pastemsword-copy is easy, registers an iframe for the job
				// No details is rendered to the client (width=0, height=0)
				// Would be easier/lighter to only register for paste, but this doesn't work, because not all client-side elements are loaded - so it has
				// to be construced earlier - might as well be here
				RenderPasteMSWordSupport(writer);
			}

			// Print copyright message - must always print now, even if they are using RTB only for textarea downlevel user-basic
			LiteralControl copyrightLicence = new LiteralControl(_codeCopyrightEnd);
			copyrightLicence.RenderControl(writer);
		
		}

		/// <summary>
		/// Emits a 1x1 iframe positioned at -1000px, with id ClientID + "_PasteBucket", only when
		/// "pastemsword" is enabled.
		/// </summary>
		private void RenderPasteMSWordSupport(HtmlTextWriter writer)
		{

			if (this.toolbar["pastemsword"].Enabled)
			{
				LiteralControl pasteMSWordSupport = new LiteralControl ("<IFRAME width='1' height='1' style='display:block;position:absolute;left:-1000px;top:-1000px;width:1px;height:1px' id='" + this.ClientID + "_PasteBucket'></IFRAME>");
				pasteMSWordSupport.RenderControl (writer);
			}
		}

		/// <summary>
		/// Writes the licence message first, then queues the control's attributes, then opens the
		/// outer table. Rendering the literal before the attributes are queued keeps them off any
		/// tag it might contain.
		/// </summary>
		public override void RenderBeginTag(HtmlTextWriter writer) 
		{
			RenderCopyrightMessage(writer);

			AddAttributesToRender(writer);

			// First, create a table to stop layout bugs
			Table mainFrame = new Table();
			mainFrame.CellSpacing = 0;
			mainFrame.CellPadding = 0;
			
			// A border color with the default 0px width gets a 1px border, e.g. Red with 0px gives
			// 1px red. An explicit width such as 3px, or an empty color, keeps the width as set.
			if (this.BorderColor != Color.Empty && BorderWidth == Unit.Pixel(0))
			{
				// Make width 1px by default
				mainFrame.BorderWidth = Unit.Pixel(1);			
			}
			else
			{
				mainFrame.BorderWidth = this.BorderWidth;
			}

			mainFrame.BorderColor = this.BorderColor;
			mainFrame.BorderStyle = this.BorderStyle;


			// Render this at the main render level (otherwise MSIE4 would display an oversized container for the control!)
			if (this.RichEditingIsAvailable)
			{
				mainFrame.Width = this.Width;
				mainFrame.Height = this.Height;
			}
			mainFrame.RenderBeginTag(writer);
		}

		private void RenderCopyrightMessage(HtmlTextWriter writer)
		{
			// Writes the message returned by the licensing helper ahead of the control's markup.
			LiteralControl copyright = new LiteralControl(RichTextBoxControl.Common.RTBLicensing.GetMessage());
			copyright.RenderControl(writer);
		}
		// Print the toolbar and the editor only
		protected override void RenderContents(HtmlTextWriter output) 
		{
			// The rows are rebuilt on every render and rendered directly without being added to
			// Controls. They therefore keep no view state, raise no events, and render with
			// exactly the IDs assigned when they were built.
			CreateControls().RenderControl(output);
		}
		#endregion

		#endregion
		private void SetEditorText (string text)
		{
		}
		#endregion
	}
}
