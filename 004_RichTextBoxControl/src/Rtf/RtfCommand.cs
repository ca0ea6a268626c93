/*
 * Represents one RTF control word as a name string and a value string. Parse splits a token such
 * as "\fs24" into the name "fs" and the value "24", and ToString joins them back behind a
 * backslash.
 */
namespace RichTextBoxControl.Rtf
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    internal class RtfCommand : RtfObject
    {
        private string _name;
        private string _value;

        public RtfCommand(string name, string value)
        {
            this._name = name;
            this._value = value;
        }

        public static RtfCommand Parse(string s)
        {
            // Returns null for an empty token or for one that does not start with a backslash.
            if ((s == "") || (s.StartsWith("\\") != true))
            {
                return null;
            }
            string name = "";
            string value = "";
            // For \' the value is the trailing run of up to 20 letters and digits, so "\'e9" gives
            // the name "'" and the value "e9".
            if (s.StartsWith(@"\'") == true)
            {
                name = "'";
                Match match = new Regex("[a-zA-Z0-9]{1,20}$").Match(s);

                if (match.Success)
                {
                    value = s.Substring(match.Index, match.Length);
                }
            }
            else
            {
                Match match = new Regex("[a-zA-Z*'~]{1,20}").Match(s);

                if (match.Success)
                {
                    name = s.Substring(match.Index, match.Length);
                }
                match = new Regex("[-]{0,1}[0-9]{1,20}$").Match(s);
                if (match.Success)
                {
                    value = s.Substring(match.Index, match.Length);
                }
            }
            return new RtfCommand(name, value);
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }
        public string Value
        {
            get
            {
                return this._value;
            }
        }
        public override string ToString()
        {
            return (@"\" + this._name + this._value);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("Command");
            writer.WriteAttributeString("name", this.Name);
            writer.WriteAttributeString("value", this.Value);
            writer.WriteEndElement();
        }
    }
}
