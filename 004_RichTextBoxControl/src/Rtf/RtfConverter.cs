/*
 * Public entry for turning RTF text into HTML. The constructor parses the text into a section tree
 * once. Each ToHtml call runs a fresh Rtf2Html over that tree, first Parse and then RenderHtml, so
 * calls share no render state.
 */
namespace RichTextBoxControl.Rtf
{
    using System.IO;
    using System.Web.UI;

    public class RtfConverter
    {
        private RtfSection _rtf;

		public RtfConverter(string text)
		{
            _rtf = RtfSection.Parse(text);
		}

		internal RtfConverter(RtfSection rtf)
		{
            _rtf = rtf;
		}

		internal void ToHtml(HtmlTextWriter writer)
		{
            Rtf2Html renderer = new Rtf2Html(writer);
            renderer.Parse(_rtf);
            renderer.RenderHtml();
		}

		public string ToHtml()
		{
            StringWriter sw = new StringWriter();
            HtmlTextWriter hw = new HtmlTextWriter(sw);
            
            Rtf2Html renderer = new Rtf2Html(hw);
            renderer.Parse(_rtf);
            renderer.RenderHtml();

            // The HtmlTextWriter is closed before the StringWriter's text is read.
            hw.Close();

            string s = sw.ToString();
            sw.Close();
            
            return s;
		}
    }
}
