/*
 * Represents a list level as an RtfParagraph whose children are written inside a List element with
 * a level attribute, which is 0 unless Level is set.
 */
using System.Xml;

namespace RichTextBoxControl.Rtf {
   internal class RtfList : RtfParagraph {
      private int _level=0;

      public RtfList(bool reset): base(reset) {}

      public int Level {
         get { return _level; }
         set { _level = value; }
      }

      public override void ToXml(XmlWriter writer) {
         writer.WriteStartElement("List");
         writer.WriteAttributeString("level", Level.ToString());
         for(int x=0;x<Count;x++) {
            this[x].ToXml(writer);
         }  
         writer.WriteEndElement();
      }
   }
}
