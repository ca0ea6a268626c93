/*
 * Builds the evaluation notices for a rich text box web control: a gray table-row banner showing
 * days remaining, a purchase message as HTML or plain text, and an HTML comment header. The
 * banner's countdown comes from the fixed date that PerformHouseKeeping returns, so it depends
 * only on that constant and the server clock. A static debug flag gates trace logging.
 */
namespace RichTextBoxControl.Common
{
	using System;
	using System.Text;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
    using System.Web.UI.WebControls;
	using System.Security.Cryptography;
	using System.Diagnostics;

	internal sealed class RTBLicensing
	{
		/// <summary>
		/// Shared by all requests in the application domain; set through SetDebugFlag and read only
		/// by Log.
		/// </summary>
		private static bool _debug = false;
		private RTBLicensing()
		{
		}

		internal static void SetDebugFlag(bool flag)
		{
			RTBLicensing._debug =  flag;
		}

		internal static DateTime PerformHouseKeeping()
		{
			// The quoted slashes make the separators literal, so parsing does not depend on the
			// culture's date separator.
			DateTime baseDateTime = DateTime.ParseExact("28/11/2003", "dd'/'MM'/'yyyy", null);

			// Returns a constant result on every call; it reads no clock and keeps no state.
			return baseDateTime.AddDays(7);
		}

		/// <summary>
		/// Whether the evaluation banner shows: this code holds no licence key, so it is always
		/// unlicensed and always shows.
		/// </summary>
		internal static bool ShowLogo()
		{
			return true;
		}

		/// <summary>
		/// Returns a single TableRow, so the caller must add it to a Table's rows for it to render.
		/// </summary>
		internal static Control GetEvaluationMessage(Unit width)
		{
			string text = "&nbsp;<font size=\"-1\" face=\"Tahoma\"><strong><font color=\"red\">Rich</font><font color=\"black\">TextBox</font></strong>&nbsp;";

			text += "<font color=\"black\">Evaluation&nbsp;</font>";

			DateTime today = PerformHouseKeeping();
			// Example: if 20 whole days have passed since the housekeeping date, 30 minus 20
			// leaves 10 days.
			TimeSpan timeLeft = today.AddDays(30) - DateTime.Now;
			// Math.Max clamps the count at 0, so the banner never shows negative days once the
			// period has passed.
			text += "<font color=\"black\">&nbsp;-&nbsp;" + Math.Max(timeLeft.Days, 0) + "&nbsp;days&nbsp;left&nbsp;-&nbsp;</font>";

			text += "<a style=\"color: red\" href=\"http://www.editor-vendor.example/\">www.editor-vendor.example</a></font></font>";

			TableRow tr = new TableRow();
            TableCell td = new TableCell();    
			td.Width = width;
			td.HorizontalAlign = HorizontalAlign.Left;
			td.BackColor = Color.LightGray;

			// The markup is emitted as raw HTML without encoding, which is why the literal uses
			// entities such as &nbsp;.
			LiteralControl tx = new LiteralControl(text);

			td.Controls.Add(tx);
			tr.Controls.Add(td);
			return tr;
		}

		/// <summary>
		/// The body holds HTML line breaks and entities, so the overload below either wraps it in
		/// HTML or converts the breaks for plain-text output.
		/// </summary>
		internal static string GetLicenceMessage(bool richEditingIsAvailable)
		{
			StringBuilder body = new StringBuilder();

			body.Append("To use RichTextBox&trade; on this web site without this message\n"); 
			body.Append(" appearing, purchase a fully licensed copy of RichTextBox."); 
			body.Append("<br /><br />You can purchase a copy by visiting the \n"); 
			body.Append("RichTextBox website<br />\n"); 
			body.Append("<br />");
			body.Append("The RichTextBox web site is at ");
			body.Append("http://www.editor-vendor.example/.\n"); 

			string title = "Please purchase a fully licensed copy of RichTextBox";

			return GetMessage(title, body.ToString(), richEditingIsAvailable);
		}

		/// <summary>
		/// The text is wrapped in an HTML comment, so it is sent in the page source but not
		/// displayed.
		/// </summary>
		internal static string GetMessage()
		{
			StringBuilder html = new StringBuilder();
			html.Append("\n<!--\n");
			html.Append("===============================================================\n");
			html.Append("                     RichTextBox For ASP.NET\n"); 
			html.Append("                   http://www.editor-vendor.example/ \n"); 
			html.Append("===============================================================\n");
			html.Append("===============================================================\n");
			html.Append("This in-page editor code is Copyright 2002-2003 editor-vendor.example\n"); 
			html.Append("===============================================================\n");
			html.Append("\n");
			html.Append("-->\n");

			return html.ToString();
		}

		private static void Log(string title, string message)
		{
			// Uses HttpContext.Current, so logging with the flag set works only while a request is
			// being handled.
			if (RTBLicensing._debug)
				HttpContext.Current.Trace.Write(title, message);			
		}
		private static void Log(string message)
		{
			Log("RichTextBox", message);
		}

		private static string GetMessage(string title, string body, bool richEditingIsAvailable)
		{
			StringBuilder html = new StringBuilder();

			// The HTML branch keeps the body's markup as it is; the other branch prepends the
			// title followed by a blank line.
			if (richEditingIsAvailable)
			{
				html.Append("<font face=\"tahoma\" size=\"-1\">\n");
				html.Append("<h3 align=\"center\" align=\"center\"><font color=\"#CC0000\">");
				html.Append(title);
				html.Append("</font></h3>");
				html.Append(body);
				html.Append("</font>");
			} 
			else
			{
				html.Append(title);
				html.Append("\n\n");
				// Plain-text mode converts only the two line-break tag spellings to newlines.
				// Entities such as &trade; pass through unchanged.
				html.Append(body.Replace("<br />","\n").Replace("<br>","\n"));
			}

			return html.ToString();
		}
	}
}
