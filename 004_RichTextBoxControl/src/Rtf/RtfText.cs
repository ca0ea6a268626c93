/*
 * Holds a run of text from parsed RTF, optionally with a format context, and serializes it as a
 * Text element with that context's formatters written inside it.
 */
using System.Xml;

namespace RichTextBoxControl.Rtf {
   internal class RtfText: RtfObject {
      private string _text;
      private RtfFormatContext _format=null;
      public RtfFormatContext Format {
         set { _format = value; }
         get { return _format; }
      }

      public RtfText(string text) {
         _text = text;
      }

      public string Text {
         get { return _text; }
      }

      /// <summary>
      /// Used by RtfSection.Parse to merge consecutive text pieces into one node instead of adding
      /// a new RtfText.
      /// </summary>
      public void Append(string s) {

         _text += s;
      }

      public override string ToString() {
         return "[" + _text + "]";
      }

      public override void ToXml(XmlWriter writer) {
         writer.WriteStartElement("Text");
         writer.WriteAttributeString("text", Text);
         // With no format assigned, the element carries only the text attribute.
         if (Format!=null) {
            foreach (Formatters.RtfFormatter formatter in Format.Formatters) {
               formatter.ToXml(writer);
            }
         }
         writer.WriteEndElement();
      }
   }
}
