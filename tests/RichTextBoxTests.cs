/*
 * Exercises the RichTextBox control through its example page and calls its RTF and HTML converters
 * directly. Open sets the user agent before the first request: the IE6 string is expected to get
 * the rich editor with toolbar, iframe and scripts, and other agents a plain textarea. The RTF
 * cases go through Convert, which runs the converter on a worker task with a timeout and strips
 * font tags so the HTML can be compared exactly. Several HtmlProcessor inputs are also timed, so a
 * conversion that never ends fails instead of stalling the run.
 */
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Hosting;
using System.Xml;
using RichTextBoxControl.Common;
using RichTextBoxControl.Rtf;
using Xunit;

/// <summary>The RichTextBox through its example page (/richtextbox/), and its converters directly.</summary>
public class RichTextBoxTests
{
	const string IE6 = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
	const string Licence = "Please purchase a fully licensed copy of RichTextBox";

	static SiteClient Open(string userAgent)
	{
		SiteClient site = new SiteClient();
		// Set before Get, because Send copies UserAgent onto every request it makes.
		site.UserAgent = userAgent;
		return site.Get("/richtextbox/default.aspx");
	}

	[Fact]
	public void RendersTheRichEditorForIE6OnWindows()
	{
		string html = Open(IE6).Html;
		Assert.Contains("Evaluation&nbsp;</font>", html);
		// Counts the toolbar tables between the toolbar row and the editor iframe; the default
		// layout is expected to give four.
		Assert.Equal(4, Regex.Matches(Regex.Match(html, "<tr id=\"Editor_toolbar\">.*?<iframe", RegexOptions.Singleline).Value, "<td align=\"left\"><table").Count);
		Assert.Contains("<img id=\"Editor_bold\" title=\"Bold\" class=\"\" src=\"/richtextbox/images/standard/bold.gif\"", html);
		Assert.Contains("<option value=\"Arial Black\">Arial Black</option>", html);
		Assert.Contains("<option value=\"default.aspx\">default.aspx</option>", html);
		Assert.Contains("<input id=\"Editor_ShowHTML\" type=\"checkbox\" onclick=\"RTB_ChangeMode_Editor(", html);
		Assert.Contains("<iframe id=\"Editor_x5\" name=\"Editor_x5\"", html);
		Assert.Contains("RTB_Setup_Editor(Editor_x5,document.getElementById('Editor'));", html);
		foreach (string function in new string[] { "RTB_Setup_Editor", "CopyDataEditor", "RTB_onKeyDown_Editor", "onPaste_Editor", "RTB_EditDocumentEditor", "RTB_Format", "RTB_InsertHtml", "RTB_LinkDialog" })
			Assert.Contains("function " + function + "(", html);
		Assert.Contains("<div id=\"RTB_spell\" class=\"RTB_Dialog\">\n<b>Spelling</b>", html);
		Assert.Contains("<input id=\"Editor\" name=\"Editor\" type=\"hidden\" value=\"&lt;p>&amp;nbsp;&lt;/p>\">", html);
	}

	[Fact]
	public void RendersATextAreaForOtherBrowsers()
	{
		string html = Open("Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0").Html;
		Assert.Contains("<textarea id=\"Editor\" name=\"Editor\" wrap=\"virtual\" rows=\"20\" cols=\"100\"></textarea>", html);
		Assert.DoesNotContain("Editor_x5", html);
		Assert.DoesNotContain("Editor_toolbar", html);
	}

	[Fact]
	public void PostbackComesBackWithTheTextTheControlHoldsBehindTheLicenceCheck()
	{
		SiteClient site = Open("Mozilla/5.0 (X11; Linux x86_64) Firefox/120.0").Post("Editor", "My own text");
		Assert.StartsWith(Licence + "\n\nTo use RichTextBox&trade; on this web site", site.Fields()["Editor"]);
		// The pre block is HTML-decoded, so &trade; arrives as U+2122; in this plain form the
		// blank line of the textarea version has become a single space.
		string plain = WebUtility.HtmlDecode(Regex.Match(site.Html, "<pre id=\"plain\">(.*?)</pre>", RegexOptions.Singleline).Groups[1].Value);
		Assert.StartsWith(Licence + " To use RichTextBox\u2122 on this web site without this message appearing", plain);
	}

	[Fact]
	public void EachToolbarChoiceShowsItsConfigurationOfThePagesLayout()
	{
		SiteClient site = Open(IE6);
		foreach (string item in new string[] { "spellcheck", "fontmenu", "bold", "wordcount", "signature" })
			Assert.Contains("id=\"Editor_" + item + "\"", site.Html);
		Assert.Contains("id=\"RTB_spell\"", site.Html);
		Assert.Contains("<option value=\"&lt;p>Kind regards&lt;/p>\">Regards</option>", site.Html);

		// Setting __EVENTTARGET to Configuration sends the postback the list raises on change.
		// Minimal keeps bold and insertlink but drops the spell checker, font menu, word count and
		// signature list.
		site.Post("Configuration", "Minimal", "__EVENTTARGET", "Configuration");
		foreach (string item in new string[] { "bold", "insertlink" })
			Assert.Contains("id=\"Editor_" + item + "\"", site.Html);
		foreach (string item in new string[] { "spellcheck", "fontmenu", "wordcount", "signature" })
			Assert.DoesNotContain("id=\"Editor_" + item + "\"", site.Html);
		Assert.DoesNotContain("id=\"RTB_spell\"", site.Html);

		// Forum sets a layout of its own; the next choice starts from the page's again
		site.Post("Configuration", "Forum", "__EVENTTARGET", "Configuration").Post("Configuration", "EnableAll", "__EVENTTARGET", "Configuration");
		// After Forum, EnableAll is expected to show table editing, full justification, link
		// removal, cell merging, word count and signature together.
		foreach (string item in new string[] { "edittable", "fullyjustify", "removelink", "mergecells", "wordcount", "signature" })
			Assert.Contains("id=\"Editor_" + item + "\"", site.Html);
	}

	const string WordPad = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fswiss\fcharset0 Arial;}{\f1\froman\fcharset0 Times New Roman;}}
{\colortbl ;\red255\green0\blue0;}
{\*\generator Msftedit 5.41.21.2510;}\viewkind4\uc1\pard\f0\fs20 Plain \b bold\b0  \i italic\i0  \ul under\ulnone  \cf1 red\cf0  \{braces\}\par
Second line\par
\pard\qc\f1 Centred\par
}
";

	// The HTML without its font tags; a parse that never ends fails
	static string Convert(string rtf)
	{
		// Wait returns false after ten seconds, so a parser that loops fails the assertion instead
		// of hanging the run.
		Task<string> html = Task.Run(() => new RtfConverter(rtf).ToHtml());
		Assert.True(html.Wait(10000), "the conversion did not end");
		return Regex.Replace(html.Result, "</?font[^>]*>", "");
	}

	[Fact]
	public void ConvertsWordPadRtfToHtml()
	{
		// \cf1 picks entry 1 of the colour table (entry 0 is empty), red 255 green 0 blue 0, which
		// gives #FF0000; face and size come from \f0 and \fs20.
		string html = new RtfConverter(WordPad).ToHtml();
		Assert.Contains("<font face='Arial'><font size='2'><font color='#FF0000'>red</font>", html);
		Assert.Contains("<font face='Times New Roman'>", html);
		Assert.Contains("<font face='Arial'><font size='2'>Second line</font></font>", html);
		// Wrapping the XHTML in one root element and loading it checks that the output is
		// well-formed XML, since LoadXml throws otherwise.
		new XmlDocument().LoadXml("<x>" + HtmlProcessor.ProcessToXhtml(html) + "</x>");
		// With font tags stripped, each \par closes a div, \qc gives align center, and the escaped
		// braces become the numeric references 123 and 125.
		Assert.Equal("<div align='left'>Plain <B>bold</B> <I>italic</I> <U>under</U> red &#123;braces&#125;</div><div align='left'>Second line<br/></div><div align='center'>Centred<br/></div>", Convert(WordPad));
	}

	[Theory]
	[InlineData(@"{\rtf1 Before the first par\par}", "Before the first par")]
	[InlineData("{\\rtf1\\pard\n\\{at the start of a line\\}\\par\n}", "&#123;at the start of a line&#125;")]
	[InlineData("{\\rtf1\\pard one\n\\\ntwo\\par\n}", "one</div><div align='left'>two")]
	[InlineData(@"{\rtf1\pard \b1 bold\b0  \strike1 struck\strike0\par}", "<B>bold</B> <strike>struck</strike>")]
	[InlineData(@"{\rtf1 Caf\u233e \u8364? \u233\'e9t\u233\'e9}", "Caf&#233; &#8364; &#233;t&#233;</div>")]
	[InlineData(@"{\rtf1 \'c9t\'e9 \u-3913?}", "&#201;t&#233; &#61623;</div>")]
	[InlineData("{\\rtf1\\pard\\b one\\b0\\\rtwo\\par\r}", "<B>one</B></div><div align='left'>two")]
	[InlineData("{\\rtf1\\pard caf\\'e\n9 ok\\par\n}", "9 ok")]
	public void RtfControlWordsAndSymbols(string rtf, string html)
	{
		// Contains rather than Equal, so each case checks only the fragment it concerns.
		Assert.Contains(html, Convert(rtf));
	}

	[Fact]
	public void ProcessesHtml()
	{
		Assert.Equal("<p class=\"a\" id=\"b\">x<br />", HtmlProcessor.ProcessToXhtml("<P CLASS=a ID=b>x<BR>"));
		Assert.Equal("<img src=\"logo.gif\"><img src=\"http://example.org/a.gif\" alt=\"x\">", HtmlProcessor.ProcessToXhtml("<img src=logo.gif><img src=http://example.org/a.gif alt=x>"));
		// The calls from here on run with HttpContext.Current set to a request whose output goes
		// to TextWriter.Null.
		HttpContext.Current = new HttpContext(new SimpleWorkerRequest("t.aspx", "", TextWriter.Null));
		Assert.Equal("line one\nline two\n", HtmlProcessor.ProcessToPlainText(new RtfConverter(@"{\rtf1 line one\par line two}").ToHtml()));
		Assert.Equal("caf&#233; &#8364;5", HtmlProcessor.ProcessTo7Bit("caf\u00e9 \u20ac5"));
		// The script element is removed whole, while onerror and the href holding a javascript:
		// URL are kept with an X appended to their names.
		Assert.Equal("<p>a<img onerrorX=\"x()\"><a hrefX=\"javascript:y()\">b</a></p>", HtmlProcessor.StripJavaScript("<p>a<script type=\"text/javascript\">evil()</script><img onerror=\"x()\"><a href=\"javascript:y()\">b</a></p>"));
		// Only the URL on the given host and port 81 becomes relative; the one on another host
		// stays absolute.
		Assert.Equal("<a href=\"/x.htm\"><img src=\"http://other/y.gif\">", HtmlProcessor.ChangeAbsoluteURLsToRelative("<a href=\"http://host:81/x.htm\"><img src=\"http://other/y.gif\">", "host", 81));
		// An unclosed script tag followed by 40 spaces is expected to return within five seconds.
		Task<string> strip = Task.Run(() => HtmlProcessor.StripJavaScript("<p>a<script>" + new string(' ', 40)));
		Assert.True(strip.Wait(5000), "stripping the script did not end");
	}

	[Fact]
	public void ConvertersTurnTheirListsIntoTextAndBack()
	{
		Assert.Equal("a,b", new ListConverter().ConvertTo("a,b", typeof(string)));
		ColorsConverter colors = new ColorsConverter();
		Color[] back = (Color[]) colors.ConvertFrom(colors.ConvertTo(new Color[] { Color.Red, Color.FromArgb(0x12, 0x34, 0x56) }, typeof(string)));
		Assert.Equal(Color.Red, back[0]);
		// ToArgb compares only the colour value, because Color equality also compares name and
		// known-colour state, which a round trip through text need not keep.
		Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), back[1].ToArgb());
	}

	[Fact]
	public void XhtmlKeepsQuotedValuesAsTheyAre()
	{
		// The single-quoted color keeps its quotes, the unquoted size gets double quotes, and the
		// tag name is lower-cased.
		Assert.Equal("<font color='red' size=\"2\" face=\"Arial\">", HtmlProcessor.ProcessToXhtml("<FONT color='red' size=2 face=\"Arial\">"));
		// Text with a < that opens no tag
		string text = "If the sum is <twenty thousand dollars and twelve cents or less we pay the full amount";
		// A '<' that starts a long run of words with no closing '>' is checked both for ending in
		// time and for coming back unchanged.
		Task<string> xhtml = Task.Run(() => HtmlProcessor.ProcessToXhtml(text));
		Assert.True(xhtml.Wait(5000), "the conversion did not end");
		Assert.Equal(text, xhtml.Result);
	}
}
