/*
 * Paragraph node in the converter's output. Its children are text runs and inline commands, while
 * intbl, alignment and listtext commands are consumed as flags instead. Reset marks paragraphs
 * that Rtf2Html renders with a fresh alignment div and table cell handling. Align holds the value
 * written into a div's align attribute.
 */
namespace RichTextBoxControl.Rtf
{
using System.Xml;

  internal class RtfParagraph : RtfObject
  {
    private string _align = "left";
    private bool _table = false;
    private bool _reset = false;
    private bool _list = false;
    public RtfParagraph(bool reset)
    {
      _reset = reset;
    }

    public bool Reset
    {
      get
      {
        return _reset;
      }
    }

    public bool InTable
    {
      get
      {
        return _table;
      }
      set
      {
        _table = true;
      }
    }

    public string Align
    {
      get
      {
        return _align;
      }
      set
      {
        _align = value;
      }
    }

    /// <summary>
    /// Flag commands are not stored, so adding \qc and then text leaves one child and Align set to
    /// "center". Other commands and all other objects go through RtfObject.Add.
    /// </summary>
    public override int Add(RtfObject obj)
    {
      if (obj is RtfCommand)
      {
        RtfCommand c = (RtfCommand)obj;

        switch (c.Name)
        {
          case "intbl":
            _table = true;
            break;

          case "qr":
            _align = "right";
            break;
          case "qc":
            _align = "center";
            break;
          case "ql":
            _align = "left";
            break;
          case "qj":
            _align = "justify";
            break;

          case "listtext":
            _list = true;
            break;

          default:
            return base.Add(obj);
        }



        // Returns -1 because nothing was added to the child list.
        return -1;

      }
      else
      {
        return base.Add(obj);
      }
    }

    public override void ToXml(XmlWriter writer)
    {
      // Writes the flags as attributes, then each child's XML in order.
      writer.WriteStartElement("Paragraph");
      writer.WriteAttributeString("align", _align);
      writer.WriteAttributeString("table", _table.ToString());
      writer.WriteAttributeString("reset", _reset.ToString());
      writer.WriteAttributeString("list", _list.ToString());
      for (int i = 0; i < Count; i++)
      {
        this[i].ToXml(writer);
      }
      writer.WriteEndElement();
    }

  }
}
