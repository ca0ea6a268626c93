/*
 * Rewrites HTML strings with regular expressions. It can lowercase tag and attribute names and
 * quote attribute values for XHTML-style output, or write characters outside a fixed ASCII range
 * as numeric entities. It can also disable event handlers, javascript links and script blocks,
 * reduce markup to plain text, or strip a host prefix from absolute links. All methods are static
 * and keep no state. In ProcessToXhtml, tag names are lowercased first, and then each whole tag is
 * handed to Html_AddQuotesToTag, which runs the other private evaluators over that tag alone.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Globalization;

namespace RichTextBoxControl.Common{
	/// <summary>
	/// Provides methods to clean up HTML and
	/// output well formed XHTML
	/// </summary>
	public class HtmlProcessor
	{
		public HtmlProcessor() {
      }

		/////////////////////////////////////////////////////////////////////
		// to xhtml string formatting
      //---------------------------------
      // Used for HTML to XML conversion
      private static string Html_CapText (Match m) {
         // Lowercases with a fixed en-US culture, so the result does not depend on the thread's
         // culture.
         return(m.ToString().ToLower(new CultureInfo("en-US",true)));
      }

      /// <summary>
      /// Receives "=value " (a value followed by whitespace) and returns "=\"value\" ", trimming
      /// the value and putting back one space as a separator.
      /// </summary>
      private static string Html_AddQuotesToAttributeA (Match m) {
         string val=m.ToString().Remove(0, 1).Trim();              
         return("=\"" + val+"\" ");
      }

      /// <summary>
      /// Receives "=value&gt;" at the end of a tag, drops the leading = and the closing &gt;, and
      /// returns the value in quotes with the &gt; restored.
      /// </summary>
      private static string Html_AddQuotesToAttributeB (Match m) {
         string val=m.ToString().Remove(0, 1);
         val=val.Remove(val.Length-1, 1);                          
         return("=\"" + val+"\">");
      }

      /// <summary>
      /// Works on one matched tag in three passes: quote values that are followed by whitespace,
      /// lowercase each " name=" part, then quote a final value that sits before &gt;. For example,
      /// &lt;img SRC=a.gif BORDER=0&gt; becomes &lt;img src="a.gif" border="0"&gt;. Values that are
      /// already quoted do not match, because the value patterns exclude quote characters.
      /// </summary>
      private static string Html_AddQuotesToTag (Match m) {            
         string temp;
         string mstr = "=([^\"',^\\s,]*)[\\s]";
         temp=Regex.Replace(m.ToString(), mstr, new MatchEvaluator(Html_AddQuotesToAttributeA));

         mstr = "\\s[^=\"]*=";
         temp=Regex.Replace(temp, mstr, new MatchEvaluator(Html_CapText));

         mstr = "=([^\"',^\\s,]*)[>]";
         temp=Regex.Replace(temp, mstr, new MatchEvaluator(Html_AddQuotesToAttributeB));

         return(temp);
      }
		
		/// <summary>
		/// Keeps characters 32–62 and 65–122 plus LF and CR, and writes every other character as a
		/// decimal entity: '?' becomes &amp;#63;, '@' becomes &amp;#64;, '{' becomes &amp;#123; and
		/// é becomes &amp;#233;. A character outside the BMP becomes two entities, one for each
		/// UTF-16 half.
		/// </summary>
		internal static string ProcessTo7Bit(string input){
         char[] chars;
			string result="";

         chars=input.ToCharArray();
         for (int x=0;x<chars.Length;x++) {
            int charVal=Convert.ToInt32(chars[x]);
            if (((charVal<123) && (charVal>64)) ||
                ((charVal<63) && (charVal>31))) {
               result+=chars[x].ToString();
            }
            else if (charVal==10) {
               result+="\n";
            }
            else if (charVal==13) {
               result+="\r";
            }
            else {
               result+="&#" + charVal.ToString()+";";
            }
         }

			return result;
		}

		/// <summary>
		/// Inserts X before the = of on* attributes and of javascript hrefs: onclick= becomes
		/// onclickX=, and href="javascript:..." becomes hrefX="javascript:...". It then deletes
		/// &lt;script&gt;...&lt;/script&gt; blocks. Each rewrite uses string.Replace, so every
		/// identical occurrence of a matched text changes at once.
		/// </summary>
		internal static string StripJavaScript(string input){
			string html = input;							

			//prefix on* events with x
			string PROTECTION_PREFIX = "X";

			Regex filter;

			//prefix on* events with XX so they are not working anymore
			filter = new Regex(@"(<[^><]*\son[A-Za-z]+)(\s*[=])", RegexOptions.Multiline|RegexOptions.IgnoreCase);
			MatchCollection matches = filter.Matches(html);

			string result = html;
			foreach(Match match in matches){
				result = result.Replace(match.Value, match.Groups[1].Value+PROTECTION_PREFIX+match.Groups[2].Value);
			}

			//hrefs that execute javascript become normal href
			filter = new Regex(@"(<\s*a[^><]*href)(\s*=\s*[""|']?\s*javascript)", RegexOptions.Multiline|RegexOptions.IgnoreCase);
			matches = filter.Matches(result);

			foreach(Match match in matches){
				result = result.Replace(match.Value, match.Groups[1].Value+PROTECTION_PREFIX+match.Groups[2].Value);
			}
			//remove scripts
			Regex rx = new Regex(@"<script[^>]*>((.)|(\n))*?</script>", RegexOptions.IgnoreCase);
			result = rx.Replace(result, "");
	
			return result; 
		}

      public static string ProcessToXhtml(string s) {
         // Null and empty input both give an empty string.
         if ((s=="") || (s==null)) {
            return "";
         }
         
			string temp="";      
			// Lowercases the tag name, plus the one character after it, in every opening tag, and
			// then every closing tag. This has to run before the <br> and <hr> replacements, which
			// only match lowercase.
			string mstr = "<[A-Za-z0-9:]*[>,\\s]";
			temp=Regex.Replace(s, mstr, new MatchEvaluator(Html_CapText));

         mstr = @"</[A-Za-z0-9]*>";
         temp=Regex.Replace(temp, mstr, new MatchEvaluator(Html_CapText));
                           
			string tagPattern = "<[a-zA-Z][a-zA-Z0-9:]*(\\s+[a-zA-Z][a-zA-Z0-9:]*((=[^\\s\"'<>]+)|(=\"[^\"]*\")|(='[^']*')|()))*\\s*\\/?\\s*>";;
			// Each complete opening tag, with any mix of unquoted, double-quoted or single-quoted
			// values, goes through Html_AddQuotesToTag.
			temp=Regex.Replace(temp, tagPattern, new MatchEvaluator(Html_AddQuotesToTag));
         temp=temp.Replace("<br>", "<br />");
         temp=temp.Replace("<hr>", "<hr />");

			return temp;
      }

		public static string ProcessToPlainText(string html){

			string result = html;

			// Collapses spaces and newlines first, so the only line breaks in the output are those
			// that the tag rules below insert. Tabs and CR are left as they are.
			result=Regex.Replace(result,"[ \n]+"," ",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"<script[^>]*>.*?</script>","",RegexOptions.Singleline|RegexOptions.IgnoreCase);

			result=Regex.Replace(result,"<br[^>]*>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"<p [^>]*>","\n\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</p [^>]*>","\n\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"<p>","\n\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</p>","\n\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"<hr>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</div>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"<!--.*?-->","",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</h2>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</h3>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);
			result=Regex.Replace(result,"</h4>","\n",RegexOptions.Singleline|RegexOptions.IgnoreCase);

			// Removes every remaining tag, then drops a space left at the start of a line.
			result=Regex.Replace(result,"<[^>]*>","");
			result=Regex.Replace(result,"\n ","\n");

			// Entities are decoded last, so a decoded < or > is not taken for a tag. This needs a
			// current HTTP request, since HttpContext.Current is null outside one.
			result=HttpContext.Current.Server.HtmlDecode(result);

			return result;
		}


		public static string ChangeAbsoluteURLsToRelative(string html, string hostname, int port){
			if(port==80){
				return Regex.Replace(html,@"http://"+Regex.Escape(hostname)+@"(?![\w.:-])","",RegexOptions.IgnoreCase);
			}
			else{
				return Regex.Replace(html,@"http://"+Regex.Escape(hostname)+":"+port+@"(?![\w.:-])","",RegexOptions.IgnoreCase);
			}
		}
	}
}
