/*
 * Holds the ordered formatters in force for a section or a text run. Apply adds a clone unless an
 * existing formatter accepts the new one, and Delete removes formatters by type. The copy
 * constructor and Clone copy every formatter, so a copy can change without affecting its source.
 */
namespace RichTextBoxControl.Rtf
{
    using System;
    using System.Collections;

    internal class RtfFormatContext : ICloneable
    {
        private ArrayList _formatters = new ArrayList();

        public RtfFormatContext()
        {
        }

        public void Apply(RichTextBoxControl.Rtf.Formatters.RtfFormatter f)
        {
            foreach (RichTextBoxControl.Rtf.Formatters.RtfFormatter formatter in this._formatters)
            {
                if (formatter.Apply(f))
                {
                    return;
                }
            }
            this._formatters.Add(f.Clone());
        }

        /// <summary>
        /// Matches the exact runtime type only, not subclasses, and removes every match. It walks
        /// backwards so that removals do not shift unvisited entries.
        /// </summary>
        public void Delete(Type t)
        {
            for (int counter = this.Formatters.Count - 1; counter >= 0; counter--)
            {
                if (this.Formatters[counter].GetType() == t)
                {
                    this.Formatters.RemoveAt(counter);
                }
            }
        }

        public RtfFormatContext(RtfFormatContext c)
        {
            ApplyFormatContext(c);
        }

        public void ApplyFormatContext(RtfFormatContext c)
        {
            foreach (RichTextBoxControl.Rtf.Formatters.RtfFormatter formatter in c.Formatters)
            {
                this._formatters.Add(formatter.Clone());
            }
        }

        public object Clone()
        {
            return new RtfFormatContext(this);
        }
        public ArrayList Formatters
        {
            get
            {
                return this._formatters;
            }
        }
    }
}
