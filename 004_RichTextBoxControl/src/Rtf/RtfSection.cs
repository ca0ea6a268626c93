using System;
using RichTextBoxControl.Rtf.Formatters;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;


namespace RichTextBoxControl.Rtf {
   internal class RtfSection: RtfObject {
      private bool _optional;
      private string _name;

      public RtfSection() {
         _optional = false;
      }

      public string Name {
         get { return _name; }
      }

      public override int Add(RtfObject obj) {
         if (Count == 0 && obj is RtfCommand) {
            RtfCommand cmd = (RtfCommand) obj;
            if (cmd.Name == "*") {
               _optional = true;
               return -1;
            } else {
               _name = cmd.Name;
            }
         }
         return base.Add(obj);
      }

      public static RtfSection Parse(string s) {
         Regex cmdExpression = new Regex(@"^\\[a-zA-Z*'\|:\~\-]{1,20}[0-9]{0,10}", RegexOptions.Compiled);
         // Control symbols that stand for a character become hex escapes, and a backslash that ends a
         // line a \par, so that the loop below consumes them
         s = s.Replace(@"\\", @"\'5c").Replace(@"\{", @"\'7b").Replace(@"\}", @"\'7d").Replace(@"\_", @"\'2d");
         s = Regex.Replace(s, @"\\(?=\r|$)", @"\par", RegexOptions.Multiline);

         RtfSection root = null;
         RtfSection content = null;

         StringReader reader = new StringReader(s);
         bool avoidTextCollapse;
         string v = reader.ReadLine();
         while (v != null) {
            avoidTextCollapse = true;
            while (v != "") {
               if (v.StartsWith(@"\'")) {
                  Match hexMatcher = new Regex("^[\\\\]['][0-9a-fA-F]{2}").Match(v);
                  if (hexMatcher.Success) {
                     content.Add(RtfCommand.Parse(hexMatcher.ToString()));
                     v = v.Substring(hexMatcher.Length);
                  }
                  // A marker without its two hex digits (split by a line break) is dropped
                  else {
                     v = v.Substring(2);
                  }
               }
               else if (v.StartsWith(@"\") && (!v.StartsWith(@"\\"))) {
                  Match cmdMatcher = cmdExpression.Match(v);
                  if (cmdMatcher.Success) {
                     content.Add(RtfCommand.Parse(v.Substring(cmdMatcher.Index, cmdMatcher.Length)));
                     v = v.Substring(cmdMatcher.Length);
                     Match wsMatcher = new Regex(@"^\s").Match(v);
                     if (wsMatcher.Success) {
                        v = v.Substring(1);
                     }
                     wsMatcher = new Regex(@"^;").Match(v);
                     if (wsMatcher.Success) {
                        v = v.Substring(1);
                     }
                     // The character after \uN (a \'xx counts as one) stands for it where Unicode is not read
                     if (v != "" && Regex.IsMatch(cmdMatcher.Value, @"^\\u-?[0-9]")) {
                        v = v.Substring(v.StartsWith(@"\'") ? Math.Min(4, v.Length) : 1);
                     }
                  }
                  // A control symbol that is not read is skipped
                  else {
                     v = v.Substring(Math.Min(2, v.Length));
                  }
               } else if (v.StartsWith(@"}") || v == "}") {
                  if (content.Parent != null) {
                     content = (RtfSection) content.Parent;
                  }
                  v = v.Substring(1);
               }
               else if (v.StartsWith(@";}") || v == ";}") {
                  if (content.Parent!=null){
                     content = (RtfSection) content.Parent;
                  }
                  v = v.Substring(2);
               }
               else if (v.StartsWith(@"{")) {
                  RtfSection inner = new RtfSection();
                  if (content != null) {
                     content.Add(inner);
                  }
                  else {
                     root = inner;
                  }
                  content = inner;
                  v = v.Substring(1);
               }
               else {
                  string txt = "";
                  Regex ec = new Regex(@"([^\\\}\{;][\\][a-z'*\|:\~\-])|(\{)|(\})|([;][\}])");
                  Match endOfTextMarker = ec.Match(v);
                  if (endOfTextMarker.Success) {
                     if (endOfTextMarker.Length > 1) {
                        if (endOfTextMarker.Length == 3) {
                           txt = v.Substring(0, endOfTextMarker.Index + 1);
                        }
                        else {
                           txt = v.Substring(0, endOfTextMarker.Index);
                        }
                        v = v.Substring(endOfTextMarker.Index + 1);
                     }
                     else {
                        txt = v.Substring(0, endOfTextMarker.Index);
                        v = v.Substring(endOfTextMarker.Index);
                     }
                  }
                  else {
                     txt = v;
                     v = "";
                  }
                  if (txt == " " || txt.Trim() != "") { 
                     if (avoidTextCollapse && content != null && content.Count > 0 && content[content.Count-1] is RtfText) {
                        ((RtfText) content[content.Count-1]).Append(txt);
                     }
                     else {
                        content.Add(new RtfText(txt)); 
                     }
                  }
               }
            }
            avoidTextCollapse = false;
            v = reader.ReadLine();
         }
         return root;
      }

      public override string ToString() {
         if (Count == 0 || !(this[0] is RtfCommand)) {
            return "Empty RtfSection";
         }
         else {
            return ((RtfCommand) this[0]).Name + " Section";
         } 
      }

      public override void ToXml(XmlWriter writer) {
         writer.WriteStartElement("Section");
         writer.WriteAttributeString("name", _name);
         writer.WriteAttributeString("optional", _optional.ToString());
         for(int x=0;x<Count;x++) {
            this[x].ToXml(writer);
         }  
         writer.WriteEndElement();
      }
   }
}
