/*
 * Parses RTF text into a tree of RtfSection nodes, one per brace group, holding RtfCommand and
 * RtfText children, and writes that tree as nested XML. Parse reads the input line by line. Within
 * a line it repeatedly consumes one recognized prefix (a hex escape, a control word, a brace, or a
 * run of text), while content tracks the section being filled. Add records the first command of a
 * group as the section's name, or marks the group optional when that command is *. ToXml emits
 * each section with its name and optional flag, then recurses into the children.
 */
using System;
using RichTextBoxControl.Rtf.Formatters;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;


namespace RichTextBoxControl.Rtf {
   internal class RtfSection: RtfObject {
      /// <summary>
      /// True for groups that begin with the * marker; the * command itself is not stored.
      /// </summary>
      private bool _optional;
      private string _name;

      public RtfSection() {
         _optional = false;
      }

      public string Name {
         get { return _name; }
      }

      /// <summary>
      /// Only the first object added to an empty section is inspected. A * command is swallowed
      /// (Count stays 0 and -1 is returned) and sets _optional, so the command after it supplies
      /// the name. For {\*\x ...}, the section is optional and is named after the Name of \x.
      /// </summary>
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
         // Matches, at the start of the remaining line, a backslash, 1 to 20 letters or symbol
         // characters, and up to 10 digits of parameter.
         Regex cmdExpression = new Regex(@"^\\[a-zA-Z*'\|:\~\-]{1,20}[0-9]{0,10}", RegexOptions.Compiled);
         // Control symbols that stand for a character become hex escapes, and a backslash that ends a
         // line a \par, so that the loop below consumes them
         s = s.Replace(@"\\", @"\'5c").Replace(@"\{", @"\'7b").Replace(@"\}", @"\'7d").Replace(@"\_", @"\'2d");
         s = Regex.Replace(s, @"\\(?=\r|$)", @"\par", RegexOptions.Multiline);

         // root is the first group opened and is what Parse returns; it stays null when the input
         // has no {.
         RtfSection root = null;
         RtfSection content = null;

         StringReader reader = new StringReader(s);
         bool avoidTextCollapse;
         string line = reader.ReadLine();
         while (line != null) {
            avoidTextCollapse = true;
            while (line != "") {
               // A hex escape, including those produced by the replacements above, becomes a
               // command of its own.
               if (line.StartsWith(@"\'")) {
                  Match hexMatcher = new Regex("^[\\\\]['][0-9a-fA-F]{2}").Match(line);
                  if (hexMatcher.Success) {
                     content.Add(RtfCommand.Parse(hexMatcher.ToString()));
                     line = line.Substring(hexMatcher.Length);
                  }
                  // A marker without its two hex digits (split by a line break) is dropped
                  else {
                     line = line.Substring(2);
                  }
               }
               else if (line.StartsWith(@"\") && (!line.StartsWith(@"\\"))) {
                  Match cmdMatcher = cmdExpression.Match(line);
                  if (cmdMatcher.Success) {
                     content.Add(RtfCommand.Parse(line.Substring(cmdMatcher.Index, cmdMatcher.Length)));
                     line = line.Substring(cmdMatcher.Length);
                     // One whitespace character after a control word is its delimiter, not text; a
                     // ; that directly follows is dropped as well.
                     Match wsMatcher = new Regex(@"^\s").Match(line);
                     if (wsMatcher.Success) {
                        line = line.Substring(1);
                     }
                     wsMatcher = new Regex(@"^;").Match(line);
                     if (wsMatcher.Success) {
                        line = line.Substring(1);
                     }
                     // The character after \uN (a \'xx counts as one) stands for it where Unicode is not read
                     if (line != "" && Regex.IsMatch(cmdMatcher.Value, @"^\\u-?[0-9]")) {
                        line = line.Substring(line.StartsWith(@"\'") ? Math.Min(4, line.Length) : 1);
                     }
                  }
                  // A control symbol that is not read is skipped
                  else {
                     line = line.Substring(Math.Min(2, line.Length));
                  }
               } else if (line.StartsWith(@"}") || line == "}") {
                  if (content.Parent != null) {
                     content = (RtfSection) content.Parent;
                  }
                  line = line.Substring(1);
               }
               else if (line.StartsWith(@";}") || line == ";}") {
                  if (content.Parent!=null){
                     content = (RtfSection) content.Parent;
                  }
                  line = line.Substring(2);
               }
               else if (line.StartsWith(@"{")) {
                  RtfSection inner = new RtfSection();
                  if (content != null) {
                     content.Add(inner);
                  }
                  else {
                     root = inner;
                  }
                  content = inner;
                  line = line.Substring(1);
               }
               else {
                  string txt = "";
                  // Text ends at the first brace, at ;}, or at a backslash that starts a control
                  // word; the 3-character match includes the text's last character. For "abc\b x",
                  // the match is "c\b" at 2, so txt is "abc" and line becomes "\b x". For "red;}",
                  // the match is ";}" at 3, so txt is "red" and line becomes "}", which drops the
                  // ;.
                  Match endOfTextMarker = new Regex(@"([^\\\}\{;][\\][a-z'*\|:\~\-])|(\{)|(\})|([;][\}])").Match(line);
                  if (endOfTextMarker.Success) {
                     if (endOfTextMarker.Length > 1) {
                        if (endOfTextMarker.Length == 3) {
                           txt = line.Substring(0, endOfTextMarker.Index + 1);
                        }
                        else {
                           txt = line.Substring(0, endOfTextMarker.Index);
                        }
                        line = line.Substring(endOfTextMarker.Index + 1);
                     }
                     else {
                        txt = line.Substring(0, endOfTextMarker.Index);
                        line = line.Substring(endOfTextMarker.Index);
                     }
                  }
                  else {
                     txt = line;
                     line = "";
                  }
                  // Whitespace-only pieces are dropped, except a single space. Kept text is
                  // appended to an RtfText that is the last child of the current section, so text
                  // split across lines ends up in one node.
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
            line = reader.ReadLine();
         }
         return root;
      }

      /// <summary>
      /// Describes the section by its first child; because the * marker is not stored, optional
      /// groups also report their naming command here.
      /// </summary>
      public override string ToString() {
         if (Count == 0 || !(this[0] is RtfCommand)) {
            return "Empty RtfSection";
         }
         else {
            return ((RtfCommand) this[0]).Name + " Section";
         } 
      }

      /// <summary>
      /// Writes the name and the optional flag (True or False, from bool.ToString) before the
      /// children, which each write themselves recursively.
      /// </summary>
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
