/*
 * Writes a list item as a ListItem element with the inherited Align value as an attribute,
 * followed by its children in order.
 */
using System.Xml;

namespace RichTextBoxControl.Rtf {
   internal class RtfListItem : RtfParagraph {
      
      public RtfListItem(bool reset) : base(reset) {
      }

      public override void ToXml(XmlWriter writer) {
         writer.WriteStartElement("ListItem");
         writer.WriteAttributeString("align", Align);
         for(int x=0;x<Count;x++) {
            this[x].ToXml(writer);
         }  
         writer.WriteEndElement();
      }
   }
}
