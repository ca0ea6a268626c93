/*
 * Underline formatting for a text run: it writes <U> before the run and </U> after it, and it
 * serializes as an empty XML element. It has no state, so Clone just returns a new instance.
 */
namespace RichTextBoxControl.Rtf.Formatters
{
    using System.Web.UI;
    using System.Xml;

    internal class RtfUnderlineFormatter : RtfFormatter
    {
        public override object Clone()
        {
            return new RtfUnderlineFormatter();
        }

        /// <summary>
        /// Returns true for any underline formatter. RtfFormatContext.Apply treats that as "already
        /// present", so applying underline twice keeps a single formatter.
        /// </summary>
        public override bool Apply(RtfFormatter f)
        {
            return f is RtfUnderlineFormatter;
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("RtfUnderlineFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            writer.Write("<U>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</U>");
        }
    }
}
