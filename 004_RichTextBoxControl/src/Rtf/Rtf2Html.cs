/*
 * Converts a parsed RTF section tree into HTML in two passes. Parse walks the tree and keeps a
 * format context for each section it enters. It reads the font and colour tables into lookups and
 * builds _document, a flat list of paragraphs, list items, lists and cell and row commands, where
 * each text run carries a snapshot of its formatting. RenderHtml then walks that list and writes
 * HTML. It uses _postCodes as a stack of pending closing tags, so tables, rows, cells and
 * alignment divs are opened once and closed in order. Parse must finish before RenderHtml runs,
 * since rendering reads only what parsing stored.
 */
namespace RichTextBoxControl.Rtf
{
    using System;
    using System.Collections;
    using System.Net;
    using System.Web.UI;
    using RichTextBoxControl.Rtf.Formatters;

    internal class Rtf2Html
    {
        /// <summary>
        /// Runs a linear search of the commands list. ParseSection uses it to drop any section
        /// whose name is absent, along with everything inside that section.
        /// </summary>
        private bool isCommandProcessed(string commandName)
        {
            foreach (string s in commands)
            {
                if (s == commandName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches the whole pending-tag list from the newest entry down, so a match anywhere
        /// counts, not only one on top. For example, with pending "&lt;/table&gt;", "&lt;/tr&gt;",
        /// "&lt;/td&gt;", asking for "&lt;/table&gt;" gives true.
        /// </summary>
        public bool LastCodeExists(string code)
        {
            for (int i = _postCodes.Count - 1; i >= 0; i--)
            {
                if ((string) _postCodes[i] == code)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes only the newest matching entry and reports whether one existed. Most callers
        /// write the closing tag only when this returns true, which keeps the output and the
        /// pending list in step.
        /// </summary>
        public bool DeleteLastCode(string code)
        {
            for (int i = _postCodes.Count - 1; i >= 0; i--)
            {
                if ((string) _postCodes[i] == code)
                {
                    _postCodes.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Names of the sections ParseSection will enter. Any other section, for example one named
        /// "stylesheet", is dropped with all its contents. ParseCommand does not consult this list.
        /// </summary>
        private string[] commands = new string[] {
            "rtf", "fonttbl", "colortbl", "qc", "ql", "qr", "qj", "intbl", "listtext", "ls", 
            "ilvl", "cell", "row", "b", "cf", "fs", "plain", "f", "i", "nosupersub", 
            "par", "pard", "strike", "super", "sub", "highlight", "ul", "ulnone", "tab", "'", 
            "u", "lang", "field", "cs", "fldrslt", "insrsid", "line", "listtextbsx"};

        private string[] skipsections = new string[] {
            "fonttbl", "stylesheet", "colortbl", "listtable", "listoverridetable", "info", 
            "userprops", "docvar", "header", "generator", "footer", "headerf", "footerf", "shp", 
            "pnseclvl", "ftnsep", "ftnsepc", "aftnsep", "aftnsepc", "template", "fldinst", "shppict", 
            "nonshppict"};

        /// <summary>
        /// Closing tags the HTML output still owes, such as "&lt;/table&gt;", "&lt;/tr&gt;",
        /// "&lt;/td&gt;" and "&lt;/div&gt;". Opening a tag pushes its closer, and the matching
        /// close pops it.
        /// </summary>
        private ArrayList _postCodes = new ArrayList();
        /// <summary>
        /// Format context of each section currently being parsed, keyed by the section. An entry
        /// exists only while that section's children are parsed, which lets ParseText and
        /// ParseSection find a parent's context.
        /// </summary>
        private Hashtable _context = new Hashtable();
        /// <summary>
        /// The context that formatting commands change. ParseSection replaces it on entering a
        /// section and restores the parent's context on leaving.
        /// </summary>
        private RtfFormatContext _currentContext = null;
        /// <summary>
        /// Flat result of the parse pass; RenderHtml walks it in order.
        /// </summary>
        private RtfDocument _document = new RtfDocument();
        /// <summary>
        /// Base formatting that root sections start from a copy of.
        /// </summary>
        private RtfFormatContext _defaultContext = null;
        private HtmlTextWriter _writer;
        /// <summary>
        /// Maps font number to font name. ParseFontTable fills it, and it stays null until a font
        /// table has been parsed.
        /// </summary>
        private Hashtable _fontTable;
        /// <summary>
        /// Maps colour index to a six-hex-digit string. ParseColorTable fills it, and it stays null
        /// until a colour table has been parsed.
        /// </summary>
        private Hashtable _colorTable;
        /// <summary>
        /// The paragraph that new text and inline commands go into. It is null after par ends a
        /// list item, and several methods create a paragraph lazily when it is null.
        /// </summary>
        private RtfParagraph _currentParagraph;
        /// <summary>
        /// Maps symbol command names to the decimal codes that RenderSpecialSymbol writes as
        /// character references.
        /// </summary>
        private Hashtable _specialSymbols;

        /// <summary>
        /// Sets up the default formatting of Arial, size 1 and black, which every root section
        /// copies when entered.
        /// </summary>
        public Rtf2Html(HtmlTextWriter writer)
        {
            _writer = writer;

            _defaultContext = new RtfFormatContext();
            _defaultContext.Apply(new RtfFontFaceFormatter("Arial"));
            _defaultContext.Apply(new RtfFontSizeFormatter(1));
            _defaultContext.Apply(new RtfFontColorFormatter("#000000"));

            InitializeSpecialSymbols();
        }

        private void InitializeSpecialSymbols()
        {
            _specialSymbols = new Hashtable();
            _specialSymbols.Add("bullet", 149);
            _specialSymbols.Add("endash", 150);
            _specialSymbols.Add("emdash", 151);
            _specialSymbols.Add("lquote", 145);
            _specialSymbols.Add("rquote", 146);
            _specialSymbols.Add("ldblquote", 147);
            _specialSymbols.Add("rdblquote", 148);
        }

        /// <summary>
        /// Entry point of the parse pass; call it with the root section before RenderHtml. Objects
        /// of any other type are ignored.
        /// </summary>
        public void Parse(RtfObject obj)
        {
            if (obj is RtfSection)
            {
                ParseSection(obj as RtfSection);
            }
            else if (obj is RtfCommand)
            {
                ParseCommand(obj as RtfCommand);
            }
            else if (obj is RtfText)
            {
                ParseText(obj as RtfText);
            }
        }

        /// <summary>
        /// RtfListItem is tested before RtfParagraph because a list item is stored in
        /// _currentParagraph and is therefore also a paragraph. Reordering these tests would send
        /// list items through the paragraph overload.
        /// </summary>
        private void ToHtml(RtfObject o)
        {
            if (o is RtfText)
            {
                ToHtml((RtfText) o);
            }
            else if (o is RtfCommand)
            {
                ToHtml((RtfCommand) o);
            }
            else if (o is RtfList)
            {
                ToHtml((RtfList) o);
            }
            else if (o is RtfListItem)
            {
                ToHtml((RtfListItem) o);
            }
            else if (o is RtfParagraph)
            {
                ToHtml((RtfParagraph) o);
            }
        }

        /// <summary>
        /// Renders the item's runs and commands, then ends the item with a line break rather than a
        /// closing block tag.
        /// </summary>
        private void ToHtml(RtfListItem listItem)
        {
            for (int i = 0; i < listItem.Count; i++)
            {
                this.ToHtml(listItem[i]);
            }
            this._writer.Write("<br/>");
        }

        private void ToHtml(RtfList list)
        {
            // Indents by 15 px per level, so Level 2 gives margin-left:30px. Alignment comes from
            // the first entry, which must be a paragraph; the ls handler puts one there.
            this._writer.Write("<div align='" + ((RtfParagraph) list[0]).Align + "' style='margin-left:" + ((15 * list.Level)).ToString() + "px'>");
            for (int i = 0; i < list.Count; i++)
            {
                this.ToHtml(list[i]);
            }
            this._writer.Write("</div>");
        }

        /// <summary>
        /// Begin tags are written in list order and end tags in reverse, so nested formatters close
        /// innermost first.
        /// </summary>
        private void ToHtml(RtfText text)
        {
            if (text.Format != null)
            {
                foreach (RichTextBoxControl.Rtf.Formatters.RtfFormatter formatter in text.Format.Formatters)
                {
                    formatter.ToHtmlBegin(this._writer);
                }
            }
            // The text was HTML-encoded in ParseText, or it is a character reference, so it is
            // written as is.
            this._writer.Write(text.Text);
            if (text.Format != null)
            {
                for (int counter = text.Format.Formatters.Count - 1; counter >= 0; counter--)
                {
                    ((RichTextBoxControl.Rtf.Formatters.RtfFormatter) text.Format.Formatters[counter]).ToHtmlEnd(this._writer);
                }
            }
        }

        /// <summary>
        /// Opens or closes table and div markup around the paragraph, based on its table and reset
        /// flags and on the pending tags, then renders its children.
        /// </summary>
        private void ToHtml(RtfParagraph p)
        {
            // A reset paragraph inside a table opens whichever of table, row and cell is not yet
            // pending. Inside an already open cell it first closes the previous paragraph's div,
            // so each paragraph in a cell gets its own aligned div, which the cell command later
            // closes.
            if (p.InTable && p.Reset)
            {
                if (!LastCodeExists("</table>"))
                {
                    this._postCodes.Add("</table>");
                    this._writer.Write("<table border='1' width='100%'>");
                }
                if (!LastCodeExists("</tr>"))
                {
                    this._postCodes.Add("</tr>");
                    this._writer.Write("<tr>");
                }
                if (!LastCodeExists("</td>"))
                {
                    this._postCodes.Add("</td>");
                    this._writer.Write("<td>");
                }
                else
                {
                    this._writer.Write("</div>");
                }
                this._writer.Write("<div align='" + p.Align + "'>");
            }
            else
            {
                // Leaving table content: once a row command has popped </tr> and only the table is
                // still pending, the table is closed before normal paragraphs are written.
                if (!LastCodeExists("</tr>") && LastCodeExists("</table>"))
                {
                    DeleteLastCode("</table>");
                    this._writer.Write("</table>");
                }
                // Non-reset paragraphs come from par or from lazily started text. An empty one
                // becomes only a line break, such as a blank line between two paragraphs.
                if (!p.Reset)
                {
                    if (p.Count > 0)
                    {
                        // Closes the previous paragraph's alignment div before this paragraph
                        // opens its own.
                        if (this.DeleteLastCode("</div>"))
                        {
                            this._writer.Write("</div>");
                        }
                        if (p.Align.ToUpper() != "left")
                        {
                            this._writer.Write("<div align='" + p.Align + "'>");
                            this._postCodes.Add("</div>");
                        }
                    }
                    else
                    {
                        this._writer.Write("<br/>");
                    }
                }
                else
                {
                    // Reset paragraphs outside a table close the pending alignment div and open a
                    // new one even when they have no children.
                    if (this.DeleteLastCode("</div>"))
                    {
                        this._writer.Write("</div>");
                    }
                    if (p.Align.ToUpper() != "left")
                    {
                        this._writer.Write("<div align='" + p.Align + "'>");
                        this._postCodes.Add("</div>");
                    }
                }
            }
            for (int i = 0; i < p.Count; i++)
            {
                this.ToHtml(p[i]);
            }
        }

        /// <summary>
        /// Only ~ and line, kept as paragraph children, and cell and row, kept as document entries,
        /// reach here. Any other command name writes nothing.
        /// </summary>
        private void ToHtml(RtfCommand c)
        {
            switch (c.Name)
            {
                case "~":
                    this._writer.Write("&nbsp;");
                    return;

                case "line":
                    this._writer.Write("<br/>");
                    return;

                // Closes the paragraph div opened in the cell and then the cell itself. It pops
                // the pending </td> so the next table paragraph opens a fresh cell.
                case "cell":
                    this._writer.Write("<br/></div>");
                    this._writer.Write("</td>");
                    DeleteLastCode("</td>");
                    return;

                // Closes the row and pops </tr>. The table stays pending until a non-table
                // paragraph appears or the document ends.
                case "row":
                    this._writer.Write("</tr>");
                    DeleteLastCode("</tr>");
                    return;
            }
        }

        /// <summary>
        /// The argument is not read; rendering always walks this converter's own document, then
        /// closes a pending table and alignment div.
        /// </summary>
        private void ToHtml(RtfDocument d)
        {
            for (int i = 0; i < this._document.Count; i++)
            {
                this.ToHtml(this._document[i]);
            }
            if (this.DeleteLastCode("</table>"))
            {
                this._writer.Write("</table>");
            }
            if (this.DeleteLastCode("</div>"))
            {
                this._writer.Write("</div>");
            }
        }

        /// <summary>
        /// Second pass, run after Parse.
        /// </summary>
        public void RenderHtml()
        {
            ToHtml(_document);
        }

        /// <summary>
        /// Gives each entered section its own copy of the formatting in force, so commands inside a
        /// group affect only that group. In {\b text}, bold is added to the group's copy and is
        /// gone once the parent's context is restored.
        /// </summary>
        private void ParseSection(RtfSection section)
        {
            if (!this.isCommandProcessed(section.Name))
            {
                return;
            }
            switch (section.Name)
            {
                // Font and colour tables only fill lookups; they add nothing to _document.
                case "fonttbl":
                    this.ParseFontTable(section);
                    return;

                case "colortbl":
                    this.ParseColorTable(section);
                    return;
            }
            // A nested section inherits the formatting in force; a root section starts from the
            // default.
            if (section.Parent != null)
            {
                this._currentContext = new RtfFormatContext(this._currentContext);
            }
            else
            {
                this._currentContext = new RtfFormatContext(this._defaultContext);
            }
            // Registered here so ParseText and nested sections can find this context while the
            // children are parsed.
            this._context.Add(section, this._currentContext);
            for (int counter = 0; counter < section.Count; counter++)
            {
                this.Parse(section[counter]);
            }
            this._context.Remove(section);
            // The parent is still registered because its own loop is running, so its context is
            // the one restored.
            if (section.Parent != null)
            {
                this._currentContext = (RtfFormatContext) this._context[section.Parent];
            }
            else
            {
                this._currentContext = this._defaultContext;
            }
        }

        /// <summary>
        /// Reads colour entries as consecutive triples of commands after the first child. Each
        /// value becomes two uppercase hex digits, concatenated in order, so 255, 0 and 128 give
        /// "FF0080". The first triple is stored under 0, the next under 1, and so on.
        /// </summary>
        private void ParseColorTable(RtfSection colorSection)
        {
            if (this._colorTable == null)
            {
                this._colorTable = new Hashtable();
            }
            int index = 0;
            for (int counter = 0; counter < (colorSection.Count - 3); counter += 3)
            {
                string color = "";
                string component = "";
                component = Convert.ToInt32(((RtfCommand) colorSection[counter + 1]).Value).ToString("X");
                // Single-digit values are zero-padded, so 9 gives "9" and then "09".
                if (component.Length == 1)
                {
                    component = "0" + component;
                }
                color = color + component;
                component = Convert.ToInt32(((RtfCommand) colorSection[counter + 2]).Value).ToString("X");
                if (component.Length == 1)
                {
                    component = "0" + component;
                }
                color = color + component;
                component = Convert.ToInt32(((RtfCommand) colorSection[counter + 3]).Value).ToString("X");
                if (component.Length == 1)
                {
                    component = "0" + component;
                }
                color = color + component;
                this._colorTable.Add(index, color);
                index++;
            }
        }

        /// <summary>
        /// Child 0 is skipped. Each later child must be a section whose first entry is a command
        /// holding the font number and whose last entry, if it is text, is the name. A group with
        /// \f1 and the text "Times" maps 1 to "Times"; a group with no trailing text maps to Arial.
        /// </summary>
        private void ParseFontTable(RtfSection fontSection)
        {
            if (this._fontTable == null)
            {
                this._fontTable = new Hashtable();
            }
            for (int counter = 1; counter < fontSection.Count; counter++)
            {
                RtfSection section = (RtfSection) fontSection[counter];
                int index = Convert.ToInt32(((RtfCommand) section[0]).Value);
                string fontName = "Arial";
                if (section[section.Count - 1] is RtfText)
                {
                    fontName = ((RtfText) section[section.Count - 1]).Text;
                }
                this._fontTable.Add(index, fontName);
            }
        }

        private bool IsCommandSkipped(string name)
        {
            for (int counter = 0; counter < this.skipsections.Length; counter++)
            {
                if (this.skipsections[counter] == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void SetBold(RtfCommand c)
        {
            // Any value other than "0", including the empty value of a bare \b, turns bold on; "0"
            // removes it.
            if (c.Value != "0")
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfBoldFormatter());
            }
            else
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfBoldFormatter));
            }
        }

        private void SetColor(RtfCommand c)
        {
            // Colour indices are shifted down by one because the table is numbered from 0 past its
            // leading entry; index 0, the default colour, removes any colour.
            if (c.Value != "0")
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfFontColorFormatter("#" + ((string) this._colorTable[Convert.ToInt32(c.Value) - 1])));
            }
            else
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfFontColorFormatter));
            }
        }

        /// <summary>
        /// Needs a font table parsed earlier in the document. An unknown number gives a null name,
        /// which is passed on without encoding. A known name is HTML-encoded before it reaches the
        /// formatter.
        /// </summary>
        private void SetFont(RtfCommand c)
        {
            string fontName = (string) this._fontTable[Convert.ToInt32(c.Value)];
            if (fontName != null)
            {
                fontName = WebUtility.HtmlEncode(fontName);
            }
            this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfFontFaceFormatter(fontName));
        }

        /// <summary>
        /// Divides the fs value by 7 and clamps the result to 1..8. For example, fs24 gives 3, fs80
        /// gives 11 and then 8, and fs6 gives 0 and then 1.
        /// </summary>
        private void SetFontSize(RtfCommand c)
        {
            int size = Convert.ToInt32(c.Value);
            size = size / 7;
            if (size > 8)
            {
                size = 8;
            }
            if (size < 1)
            {
                size = 1;
            }
            this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfFontSizeFormatter(size));
        }

        private void SetItalic(RtfCommand c)
        {
            if (c.Value == "")
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfItalicFormatter());
            }
            else
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfItalicFormatter));
            }
        }

        /// <summary>
        /// nosupersub turns off both superscript and subscript.
        /// </summary>
        private void UnSetSupSub()
        {
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfSupFormatter));
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfSubFormatter));
        }

        public void RenderStrike(RtfCommand command)
        {
            if (command.Value == "")
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfStrikeFormatter());
            }
            else
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfStrikeFormatter));
            }
        }

        /// <summary>
        /// The value is written as a decimal character reference, e.g. value 8364 gives
        /// "&amp;#8364;"; a negative value is a signed 16-bit one, e.g. -3913 gives "&amp;#61623;".
        /// </summary>
        private void RenderUnicodeCharacter(RtfCommand command)
        {
            // Text arriving before any paragraph exists starts one lazily, as other parse and
            // render methods also do.
            if (this._currentParagraph == null)
            {
                this._currentParagraph = new RtfParagraph(false);
                this._document.Add(this._currentParagraph);
            }
            string value = command.Value.StartsWith("-") ? (Convert.ToInt32(command.Value) + 65536).ToString() : command.Value;
            RtfText text = new RtfText("&#" + value + ";");
            // The context is cloned so later formatting commands do not change a character already
            // emitted.
            text.Format = (RtfFormatContext) this._currentContext.Clone();
            this._currentParagraph.Add(text);
        }

        /// <summary>
        /// Only names present in _specialSymbols are routed here by ParseCommand, so the lookup
        /// finds a code.
        /// </summary>
        private void RenderSpecialSymbol(RtfCommand command)
        {
            if (this._currentParagraph == null)
            {
                this._currentParagraph = new RtfParagraph(false);
                this._document.Add(this._currentParagraph);
            }
            RtfText text = new RtfText("&#" + this._specialSymbols[command.Name].ToString() + ";");
            text.Format = (RtfFormatContext) this._currentContext.Clone();
            this._currentParagraph.Add(text);
        }

        /// <summary>
        /// Turns the hex digits that follow \' into a decimal character reference, so the value
        /// "e9" gives "&amp;#233;".
        /// </summary>
        private void RenderSpecialCharacter(RtfCommand command)
        {
            if (this._currentParagraph == null)
            {
                this._currentParagraph = new RtfParagraph(false);
                this._document.Add(this._currentParagraph);
            }
            int charCode = int.Parse(command.Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            RtfText text = new RtfText("&#" + charCode.ToString() + ";");
            text.Format = (RtfFormatContext) this._currentContext.Clone();
            this._currentParagraph.Add(text);
        }

        /// <summary>
        /// ul with no value or any non-zero value turns underline on. ul0 turns it off here, and
        /// ulnone turns it off through UnSetUnderline.
        /// </summary>
        private void SetUnderline(RtfCommand c)
        {
            if (c.Value == "0")
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfUnderlineFormatter));
            }
            else
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfUnderlineFormatter());
            }
        }

        private void UnSetUnderline(RtfCommand c)
        {
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfUnderlineFormatter));
        }

        /// <summary>
        /// Clears only bold, italic and underline. Colour, size, font, strike, highlight and
        /// superscript or subscript stay in the context.
        /// </summary>
        private void SetPlain()
        {
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfBoldFormatter));
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfItalicFormatter));
            this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfUnderlineFormatter));
        }

        /// <summary>
        /// Uses the same colour index scheme as SetColor, applied as a highlight formatter, and
        /// needs a parsed colour table.
        /// </summary>
        private void SetHighlight(RtfCommand command)
        {
            if (command.Value != "0")
            {
                this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfHighlightFormatter("#" + ((string) this._colorTable[Convert.ToInt32(command.Value) - 1])));
            }
            else
            {
                this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfHighlightFormatter));
            }
        }

        /// <summary>
        /// A tab becomes three non-breaking spaces that carry the current formatting.
        /// </summary>
        private void RenderTab()
        {
            if (this._currentParagraph == null)
            {
                this._currentParagraph = new RtfParagraph(false);
                this._document.Add(this._currentParagraph);
            }
            RtfText text = new RtfText("&nbsp;&nbsp;&nbsp;");
            text.Format = (RtfFormatContext) this._currentContext.Clone();
            this._currentParagraph.Add(text);
        }

        /// <summary>
        /// Structural commands build _document and move _currentParagraph. Formatting commands only
        /// change _currentContext, which text parsed later picks up. Names not handled here are
        /// ignored.
        /// </summary>
        private void ParseCommand(RtfCommand command)
        {
            switch (command.Name)
            {
                // These commands go into the current paragraph. intbl, qc, qj and qr become
                // paragraph flags in RtfParagraph.Add, while line and ~ stay as children that are
                // rendered later.
                case "line":
                case "~":
                case "intbl":
                case "qc":
                case "qj":
                case "qr":
                    if (this._currentParagraph == null)
                    {
                        this._currentParagraph = new RtfParagraph(false);
                        this._document.Add(this._currentParagraph);
                    }
                    this._currentParagraph.Add(command);
                    return;

                // Moves the current paragraph out of its parent into a new list appended to the
                // document. This needs a current paragraph that already has a parent.
                case "ls":
                {
                    RtfList list = new RtfList(false);
                    this._currentParagraph.Parent.Remove(this._currentParagraph);
                    // Parent must be cleared first because RtfObject.Add only sets a parent that
                    // is still null; otherwise the list would not become the paragraph's parent.
                    this._currentParagraph.Parent = null;
                    list.Add(this._currentParagraph);
                    this._document.Add(list);
                    return;
                }
                // Sets the nesting level on the list made by a preceding ls. The current
                // paragraph's parent must be that list.
                case "ilvl":
                {
                    int level = int.Parse(command.Value);
                    ((RtfList) this._currentParagraph.Parent).Level = level;
                    return;
                }
                case "listtext":
                case "listtextbsx":
                {
                    // Places a new list item. It is added next to the current item in the same
                    // parent. If no paragraph is current and the document ends with a list, it is
                    // appended to that list. Otherwise it is added to the document on its own,
                    // where a later ls can wrap it.
                    RtfListItem listItem = new RtfListItem(false);
                    if (this._currentParagraph is RtfListItem)
                    {
                        this._currentParagraph.Parent.Add(listItem);
                    }
                    else if (((this._currentParagraph == null) && (this._document.Count > 0)) && (this._document[this._document.Count - 1] is RtfList))
                    {
                        this._currentParagraph = listItem;
                        this._document[this._document.Count - 1].Add(this._currentParagraph);
                    }
                    else
                    {
                        this._document.Add(listItem);
                    }
                    this._currentParagraph = listItem;
                    return;
                }
                // Two cell commands in a row mean an empty cell. A reset table paragraph is
                // inserted between them so the second cell also gets the <td> and <div> that
                // ToHtml later closes. The document must not be empty.
                case "cell":
                    if ((this._document[this._document.Count - 1] is RtfCommand) && (((RtfCommand) this._document[this._document.Count - 1]).Name == "cell"))
                    {
                        this._currentParagraph = new RtfParagraph(true);
                        this._currentParagraph.InTable = true;
                        this._document.Add(this._currentParagraph);
                    }
                    this._document.Add(command);
                    return;

                // Drops trailing paragraphs after the last cell, such as those started by par or
                // pard before row, so the row closes right after its last cell. _currentParagraph
                // then points at the latest paragraph that remains.
                case "row":
                    while (this._document[this._document.Count - 1] is RtfParagraph)
                    {
                        this._document.RemoveAt(this._document.Count - 1);
                    }
                    for (int counter = this._document.Count - 1; counter >= 0; counter--)
                    {
                        if (this._document[counter] is RtfParagraph)
                        {
                            this._currentParagraph = (RtfParagraph) this._document[counter];
                            break;
                        }
                    }
                    this._document.Add(command);
                    return;

                case "b":
                    this.SetBold(command);
                    return;

                case "cf":
                    this.SetColor(command);
                    return;

                case "fs":
                    this.SetFontSize(command);
                    return;

                case "plain":
                    this.SetPlain();
                    return;

                case "f":
                    this.SetFont(command);
                    return;

                case "i":
                    // Italic is turned on unless the value is "0".
                    if (command.Value == "0")
                    {
                        this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfItalicFormatter));
                    }
                    else
                    {
                        this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfItalicFormatter());
                    }
                    return;

                case "nosupersub":
                    this.UnSetSupSub();
                    return;

                // par ends a list item without starting a paragraph. Otherwise it starts a
                // non-reset paragraph that keeps the previous alignment, so after \qc text \par
                // the next paragraph is centred too.
                case "par":
                {
                    if (this._currentParagraph is RtfListItem)
                    {
                        this._currentParagraph = null;
                        return;
                    }
                    string align = "left";
                    if (this._currentParagraph != null)
                    {
                        align = this._currentParagraph.Align;
                    }
                    this._currentParagraph = new RtfParagraph(false);
                    this._currentParagraph.Align = align;
                    this._document.Add(this._currentParagraph);
                    return;
                }
                // pard starts a reset paragraph with default left alignment. Inside a list item it
                // does nothing, so the item keeps collecting text.
                case "pard":
                    if (!(this._currentParagraph is RtfListItem))
                    {
                        this._currentParagraph = new RtfParagraph(true);
                        this._document.Add(this._currentParagraph);
                    }
                    return;

                case "strike":
                    // strike is on unless the value is "0".
                    if (command.Value != "0")
                    {
                        this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfStrikeFormatter());
                    }
                    else
                    {
                        this._currentContext.Delete(typeof(RichTextBoxControl.Rtf.Formatters.RtfStrikeFormatter));
                    }
                    return;

                case "super":
                    this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfSupFormatter());
                    return;

                case "sub":
                    this._currentContext.Apply(new RichTextBoxControl.Rtf.Formatters.RtfSubFormatter());
                    return;

                case "highlight":
                    this.SetHighlight(command);
                    return;

                case "ul":
                    this.SetUnderline(command);
                    return;

                case "ulnone":
                    this.UnSetUnderline(command);
                    return;

                case "tab":
                    this.RenderTab();
                    return;

                case "u":
                    this.RenderUnicodeCharacter(command);
                    return;

                case "'":
                    this.RenderSpecialCharacter(command);
                    return;

                case "bullet":
                case "endash":
                case "emdash":
                case "lquote":
                case "rquote":
                case "ldblquote":
                case "rdblquote":
                    this.RenderSpecialSymbol(command);
                    return;
            }
        }

        private void RenderTab(RtfCommand c)
        {
            if (!LastCodeExists("</td>") && LastCodeExists("</tr>"))
            {
                _postCodes.Add("</td>");
                _writer.Write("<td>");
            }
            _writer.Write("&nbsp;");
        }

        /// <summary>
        /// Adds an HTML-encoded copy of the text to the current paragraph, so a character such as
        /// &lt; in the RTF is emitted as an entity.
        /// </summary>
        private void ParseText(RtfText text)
        {
            if (this._currentParagraph == null)
            {
                this._currentParagraph = new RtfParagraph(false);
                this._document.Add(this._currentParagraph);
            }
            // Text right after a cell command starts a new reset table paragraph, which becomes
            // the next cell's content.
            if ((this._document[this._document.Count - 1] is RtfCommand) && (((RtfCommand) this._document[this._document.Count - 1]).Name == "cell"))
            {
                this._currentParagraph = new RtfParagraph(true);
                this._currentParagraph.InTable = true;
                this._document.Add(this._currentParagraph);
            }
            RtfText encoded = new RtfText(WebUtility.HtmlEncode(text.Text));
            // Formatting comes from the context of the text's own section, which is registered in
            // _context while that section is parsed.
            encoded.Format = (RtfFormatContext) ((RtfFormatContext) this._context[text.Parent]).Clone();
            this._currentParagraph.Add(encoded);
        }
    }
}
