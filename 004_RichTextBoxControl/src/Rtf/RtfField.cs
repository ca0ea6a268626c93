/*
 * Wraps a field's section and searches it for named subsections.
 */
namespace RichTextBoxControl.Rtf
{
    internal class RtfField : RtfObject
    {
        private RtfSection _fieldSection;

		public RtfField(RtfSection fieldSection)
		{
            _fieldSection = fieldSection;
		}

        /// <summary>
        /// Depth-first search in child order that descends into each child section before trying
        /// the next sibling, so a match nested in an earlier child wins over a later direct child.
        /// Non-section children are skipped, and it returns null when nothing matches.
        /// </summary>
        private RtfSection FindSection(RtfSection s, string name)
        {
            for (int counter = 0; counter < s.Count; counter++)
            {
                if (!(s[counter] is RtfSection))
                {
                    continue;
                }
                if (((RtfSection) s[counter]).Name == name)
                {
                    return (RtfSection) s[counter];
                }
                RtfSection section = this.FindSection((RtfSection) s[counter], name);
                if (section != null)
                {
                    return section;
                }
            }
            return null;
        }

        private void Parse()
        {
            RtfSection instructionSection = this.FindSection(this._fieldSection, "fldinst");
            RtfSection resultSection = this.FindSection(this._fieldSection, "fldrslt");
        }
    }
}
