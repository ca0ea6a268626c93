namespace RichTextBoxControl
{
	/// <summary>
	/// The editor's client script. Each method returns the functions that the page's own script
	/// calls by name; RTBID stands for the editor's ClientID, its iframe is RTBID_x5 and its hidden
	/// field posts the HTML. The control squeezes each script onto one line, so every statement ends
	/// with a semicolon or a brace and there are no line comments.
	/// </summary>
	internal sealed class RichTextBoxScript
	{
		private RichTextBoxScript()
		{
		}

		// Copies the editor's HTML (in HTML mode its text, which is the HTML) into the hidden field
		public static string CopyData(string id)
		{
			return @"
function CopyDataRTBID()
{
var body = RTBID_x5.document.body;
if (RTBID_field != null) RTBID_field.value = RTBID_HtmlIsVisible ? body.innerText : body.innerHTML;
}
".Replace("RTBID", id);
		}

		// Return inserts a line break, or (paragraph breaks) starts a paragraph; Shift+Return is left to the browser
		public static string OnKeyDown(string id, bool lineBreak)
		{
			return (@"
function RTB_onKeyDown_RTBID()
{
var e = RTBID_x5.event;
if (e.keyCode != 13 || e.shiftKey) return;
" + (lineBreak ? @"var range = RTBID_x5.document.selection.createRange();
range.pasteHTML('<br>');
range.collapse(false);
range.select();
e.returnValue = false;
" : "RTB_ProcessReturn(RTBID_x5.document);\n") + "}\n").Replace("RTBID", id);
		}

		// Pastes the clipboard's text only, its lines as line breaks
		public static string OnPaste(string id)
		{
			return @"
function onPaste_RTBID()
{
var text = window.clipboardData.getData('Text');
if (text == null) return;
RTBID_x5.document.selection.createRange().pasteHTML(text.replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/\r?\n/g, '<br>'));
RTBID_x5.event.returnValue = false;
}
".Replace("RTBID", id);
		}

		// Pastes the clipboard's text only, as IE 5 can
		public static string OnPasteIE5(string id)
		{
			return @"
function onPaste_RTBID()
{
var text = window.clipboardData.getData('Text');
if (text == null) return;
RTBID_x5.document.selection.createRange().text = text;
RTBID_x5.event.returnValue = false;
}
".Replace("RTBID", id);
		}

		// Lets the paste happen, then strips script from the editor
		public static string OnPasteStripScript(string id)
		{
			return @"
function onPaste_RTBID()
{
setTimeout('RTB_StripBody(RTBID_x5.document.body)', 1);
}
".Replace("RTBID", id);
		}

		// Switches the editor between its rich view and its HTML source, hiding the toolbar in HTML mode if asked
		public static string HtmlMode(string id)
		{
			return @"
var RTBID_HtmlIsVisible = false;
function RTB_ChangeMode_RTBID(editor, toolbarID, html, autoHide)
{
if (html == RTBID_HtmlIsVisible) return;
var body = editor.document.body;
if (html) body.innerText = body.innerHTML;
else body.innerHTML = body.innerText;
RTBID_HtmlIsVisible = html;
RTB_SetCss(editor.document, RTBID_css[html ? 1 : 0]);
var toolbar = document.getElementById(toolbarID);
if (autoHide && toolbar != null) toolbar.style.display = html ? 'none' : '';
}
".Replace("RTBID", id);
		}

		// Sets the HTML check box to the editor's mode
		public static string SetChk(string id)
		{
			return @"
function RTBID_SetChk()
{
var box = document.getElementById('RTBID_ShowHTML');
if (box != null) box.checked = RTBID_HtmlIsVisible;
}
".Replace("RTBID", id);
		}

		// Makes the iframe an editable document with the hidden field's HTML and the rich view's stylesheet
		public static string GetScript_SetupFunction(string id, string wysiwygCss, string htmlCss)
		{
			return (@"
var RTBID_field = null, RTBID_css = ['" + wysiwygCss + "', '" + htmlCss + @"'];
function RTB_SetCss(doc, href)
{
var links = doc.getElementsByTagName('link');
if (links.length > 0) links[0].href = href;
else if (href != '') doc.createStyleSheet(href);
}
function RTB_Setup_RTBID(editor, field)
{
RTBID_field = field;
var doc = editor.document;
doc.open();
doc.write('<html><head></head><body></body></html>');
doc.close();
doc.body.contentEditable = 'true';
RTB_SetCss(doc, RTBID_css[0]);
RTB_SetHtml_RTBID(field.value);
}
").Replace("RTBID", id);
		}

		// Puts HTML into the editor, and gives it the focus if the control asks for it
		public static string GetScript_HTMLSetting(string id, bool focus)
		{
			return (@"
function RTB_SetHtml_RTBID(html)
{
RTBID_x5.document.body.innerHTML = html;
" + (focus ? "RTBID_x5.focus();\n" : "") + "}\n").Replace("RTBID", id);
		}

		// Strips script elements, prefixes on... handlers and javascript: links with X, as the server does
		public static string GetScriptStripping()
		{
			return @"
function RTB_StripScript(html)
{
return html.replace(/<script[^>]*>[\s\S]*?<\/script>/gi, '').replace(/(<[^<>]*\son[a-z]+)(\s*=)/gi, '$1X$2').replace(/(<\s*a[^<>]*href)(\s*=\s*[""']?\s*javascript)/gi, '$1X$2');
}
function RTB_StripBody(body)
{
var html = RTB_StripScript(body.innerHTML);
if (html != body.innerHTML) body.innerHTML = html;
}
";
		}

		// Return in text outside any block makes it a paragraph first, so that Return starts a new one
		public static string ProcessReturn()
		{
			return @"
function RTB_ProcessReturn(doc)
{
if (RTB_CheckTag(doc.selection.createRange().parentElement(), 'P|LI|DIV|TD|PRE|ADDRESS|H1|H2|H3|H4|H5|H6') == null) doc.execCommand('formatBlock', false, '<p>');
}
";
		}

		// The nearest element, from el up to the body, whose tag is one of tags ('TD|TH')
		public static string CheckTag()
		{
			return @"
function RTB_CheckTag(el, tags)
{
for (; el != null && el.tagName != 'BODY'; el = el.parentElement) if (('|' + tags + '|').indexOf('|' + el.tagName + '|') >= 0) return el;
return null;
}
";
		}

		public static string GetScript_InitializeCaret()
		{
			return @"
function RTB_moveCursorToStart(body)
{
var range = body.createTextRange();
range.collapse(true);
range.select();
}
";
		}

		// The editor's document, focused, for a toolbar action; in HTML mode the error text and null
		public static string Format(string errorText)
		{
			return @"
function RTB_Format(id)
{
if (window[id + '_HtmlIsVisible']) { alert('" + errorText + @"'); return null; }
var editor = window[id + '_x5'];
editor.focus();
return editor.document;
}
";
		}
	}
}
