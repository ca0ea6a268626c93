/*
 * Root container for the converter's output list. ToXml writes a Document element holding each
 * child's XML in order.
 */
namespace RichTextBoxControl.Rtf
{
    using System.Xml;

    internal class RtfDocument : RtfObject
    {
        public RtfDocument()
        {
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("Document");
            for (int counter = 0; counter < this.Count; counter++)
            {
                this[counter].ToXml(writer);
            }
            writer.WriteEndElement();
        }
    }
}
