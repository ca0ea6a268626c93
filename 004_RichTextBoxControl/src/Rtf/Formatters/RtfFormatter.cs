using System;
using System.Web;
using System.Web.UI;

namespace RichTextBoxControl.Rtf.Formatters
{
    /// <summary>
    /// Base formatter object used to identify the formatting attributes set for the text.
    /// </summary>
    internal abstract class RtfFormatter : ICloneable
    {
        /// <summary>
        /// Implementation of the id clone function
        /// </summary>
        /// <returns></returns>
        public abstract object Clone();

        /// <summary>
        /// Converts the formatter to a Xml string
        /// </summary>
        /// <param name="writer"></param>
        public abstract void ToXml(System.Xml.XmlWriter writer);

        /// <summary>
        /// returns true if the apply can be applied to this formatter.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public abstract bool Apply(RtfFormatter f);

        /// <summary>
        /// Creates the Html start tag for the formatter
        /// </summary>
        /// <param name="writer"></param>
        public abstract void ToHtmlBegin(HtmlTextWriter writer);

        /// <summary>
        /// Creates the Html end tag for the formatter
        /// </summary>
        /// <param name="writer"></param>
        public abstract void ToHtmlEnd(HtmlTextWriter writer);
    }

    #region RtfBoldFormatter

    /// <summary>
    /// Bold text
    /// </summary>
    internal class RtfBoldFormatter : RtfFormatter
    {
        /// <summary>
        /// Flag formatters have no state, so a fresh instance is a full copy.
        /// </summary>
        public override object Clone()
        {
            return new RtfBoldFormatter();
        }

        /// <summary>
        /// Split the applied formatter is it isnt a bold formatter
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Only another bold formatter merges; any other type returns false so the caller keeps
            // it as a separate formatter.
            if (!(f is RtfBoldFormatter))
            {
                return false;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfBoldFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            writer.Write("<B>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</B>");
        }
    }

    #endregion

    #region RtfFontColorFormatter

    /// <summary>
    /// Formats the font color of the text
    /// </summary>
    internal class RtfFontColorFormatter : RtfFormatter
    {
        /// <summary>
        /// Default is only seen if the constructor is bypassed; the constructor always overwrites
        /// it, even with null.
        /// </summary>
        private String _value = "#000000";

        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="value"></param>
        public RtfFontColorFormatter(String value)
        {
            this._value = value;
        }

        /// <summary>
        /// Color to set the font
        /// </summary>
        public String Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// returns a clone of the formatter
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Copies the value into a new formatter so a later Apply on the clone leaves the
            // source unchanged.
            return new RtfFontColorFormatter(this.Value);
        }

        /// <summary>
        /// returns true if the apply can be applied to this formatter.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Only a colour formatter merges; a different type returns false and this value stays
            // unchanged.
            if (!(f is RtfFontColorFormatter))
            {
                return false;
            }
            RtfFontColorFormatter color = (RtfFontColorFormatter)f;
            // A successful merge means the incoming colour wins: "#000000" applied with "#FF0000"
            // leaves this at "#FF0000".
            if (color.Value != this.Value)
            {
                this.Value = color.Value;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfFontColorFormatter");
            writer.WriteAttributeString("value", this.Value);
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            // The value goes into the attribute unencoded, so it must not contain a single quote
            // or the tag breaks.
            writer.Write("<font color='" + this.Value + "'>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</font>");
        }
    }

    #endregion

    #region RtfFontFaceFormatter

    /// <summary>
    /// Formats the font face of the text
    /// </summary>
    internal class RtfFontFaceFormatter : RtfFormatter
    {
        /// <summary>
        /// Overwritten by the constructor, so "Arial" only shows if a subclass skips it.
        /// </summary>
        private String _value = "Arial";

        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="value"></param>
        public RtfFontFaceFormatter(String value)
        {
            this._value = value;
        }

        /// <summary>
        /// Face to set the font
        /// </summary>
        public String Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// returns a clone of the formatter
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new RtfFontFaceFormatter(this.Value);
        }

        /// <summary>
        /// returns true if the apply can be applied to this formatter.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // A face formatter only absorbs another face formatter; other types return false.
            if (!(f is RtfFontFaceFormatter))
            {
                return false;
            }
            RtfFontFaceFormatter face = (RtfFontFaceFormatter)f;
            // After a merge this takes the incoming face, so the last applied face is the one
            // written out.
            if (face.Value != this.Value)
            {
                this.Value = face.Value;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfFontFaceFormatter");
            writer.WriteAttributeString("value", this.Value);
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            // The face name is inserted raw inside single quotes; a name with an apostrophe would
            // end the attribute early.
            writer.Write("<font face='" + this.Value + "'>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</font>");
        }
    }

    #endregion

    #region RtfFontSizeFormatter

    /// <summary>
    /// Formats the font size
    /// </summary>
    internal class RtfFontSizeFormatter : RtfFormatter
    {
        /// <summary>
        /// Replaced by the constructor argument; no range check, so zero or negative sizes are kept
        /// and written as given.
        /// </summary>
        private int _value = 1;

        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="value"></param>
        public RtfFontSizeFormatter(int value)
        {
            this._value = value;
        }

        /// <summary>
        /// Size to set the font
        /// </summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// returns a clone of the formatter
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new RtfFontSizeFormatter(this.Value);
        }

        /// <summary>
        /// returns true if the apply can be applied to this formatter.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Sizes merge only with sizes; the incoming size replaces this one, e.g. 2 applied
            // with 5 gives 5.
            if (!(f is RtfFontSizeFormatter))
            {
                return false;
            }
            RtfFontSizeFormatter size = (RtfFontSizeFormatter)f;
            if (size.Value != this.Value)
            {
                this.Value = size.Value;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfFontSizeFormatter");
            // ToString uses the current culture; for an int this only matters for the minus sign
            // of a negative size.
            writer.WriteAttributeString("value", this.Value.ToString());
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            // Written as the legacy HTML font size attribute, so the value is emitted unchanged
            // rather than converted to points.
            writer.Write("<font size='" + this.Value.ToString() + "'>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</font>");
        }
    }

    #endregion

    #region RtfHighlightFormatter

    /// <summary>
    /// Formats the highlight
    /// </summary>
    internal class RtfHighlightFormatter : RtfFormatter
    {
        /// <summary>
        /// Constructor always replaces this, so an empty highlight only appears if one is passed
        /// in.
        /// </summary>
        private String _value = "";

        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="value"></param>
        public RtfHighlightFormatter(String value)
        {
            this._value = value;
        }

        /// <summary>
        /// Color to set the highlight
        /// </summary>
        public String Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// returns a clone of the formatter
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new RtfHighlightFormatter(this.Value);
        }

        /// <summary>
        /// returns true if the apply can be applied to this formatter.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Highlight merges only with another highlight; the incoming colour replaces the
            // current one.
            if (!(f is RtfHighlightFormatter))
            {
                return false;
            }
            RtfHighlightFormatter color = (RtfHighlightFormatter)f;
            if (color.Value != this.Value)
            {
                this.Value = color.Value;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfHighlightFormatter");
            // A null value leaves the attribute out, since WriteAttributeString writes nothing for
            // a null value.
            writer.WriteAttributeString("value", this.Value);
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            // Uses a span with inline CSS rather than a font tag, so ToHtmlEnd must close with
            // span to keep tags balanced.
            writer.Write("<span style='background-color:" + this.Value + "'>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</span>");
        }
    }

    #endregion

    #region RtfItalicFormatter

    /// <summary>
    /// Italic text
    /// </summary>
    internal class RtfItalicFormatter : RtfFormatter
    {
        public override object Clone()
        {
            return new RtfItalicFormatter();
        }

        /// <summary>
        /// Split the applied formatter is it isnt an italic formatter
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Italic carries no value, so merging with another italic changes nothing and only
            // reports success.
            if (!(f is RtfItalicFormatter))
            {
                return false;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfItalicFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            writer.Write("<I>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</I>");
        }
    }

    #endregion

    #region RtfStrikeFormatter

    /// <summary>
    /// Striked text
    /// </summary>
    internal class RtfStrikeFormatter : RtfFormatter
    {
        public override object Clone()
        {
            return new RtfStrikeFormatter();
        }

        /// <summary>
        /// Split the applied formatter is it isnt a strike formatter
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Same rule as the other flag formatters: true only for another strike formatter.
            return f is RtfStrikeFormatter;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfStrikeFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            writer.Write("<strike>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</strike>");
        }
    }

    #endregion

    #region RtfSubFormatter

    /// <summary>
    /// Sub text
    /// </summary>
    internal class RtfSubFormatter : RtfFormatter
    {
        public override object Clone()
        {
            return new RtfSubFormatter();
        }

        /// <summary>
        /// Split the applied formatter is it isnt a sub formatter
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Sub merges only with sub; a sup formatter returns false, so both can coexist on one
            // run.
            if (!(f is RtfSubFormatter))
            {
                return false;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfSubFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            // ToHtmlBegin and ToHtmlEnd must be called as a pair in nested order for the HTML to
            // stay well formed.
            writer.Write("<sub>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</sub>");
        }
    }

    #endregion

    #region RtfSupFormatter

    /// <summary>
    /// Sup text
    /// </summary>
    internal class RtfSupFormatter : RtfFormatter
    {
        public override object Clone()
        {
            return new RtfSupFormatter();
        }

        /// <summary>
        /// Split the applied formatter is it isnt a sup formatter
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override bool Apply(RtfFormatter f)
        {
            // Sup merges only with sup; a sub formatter is not replaced by it.
            if (!(f is RtfSupFormatter))
            {
                return false;
            }
            return true;
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RtfSupFormatter");
            writer.WriteEndElement();
        }

        public override void ToHtmlBegin(HtmlTextWriter writer)
        {
            writer.Write("<sup>");
        }

        public override void ToHtmlEnd(HtmlTextWriter writer)
        {
            writer.Write("</sup>");
        }
    }

    #endregion
}
