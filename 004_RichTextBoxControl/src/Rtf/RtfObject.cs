/*
 * Base tree node for both parsed RTF sections and the converter's output: an ordered child list
 * plus a parent link.
 */
namespace RichTextBoxControl.Rtf
{
    using System.Collections;
    using System.Xml;

    internal class RtfObject
    {
        private ArrayList _children;
        private RtfObject _parent = null;

        public RtfObject()
        {
            this._children = new ArrayList();
        }

        public RtfObject this[int index]
        {
            get
            {
                return (RtfObject) this._children[index];
            }
        }

        /// <summary>
        /// Sets the parent only when it is unset, so an object keeps its first parent; Rtf2Html
        /// clears Parent before moving a paragraph into a list. Returns the new child's index.
        /// </summary>
        public virtual int Add(RtfObject obj)
        {
            if (obj.Parent == null)
            {
                obj.Parent = this;
            }
            return this._children.Add(obj);
        }
        public int Count
        {
            get
            {
                return this._children.Count;
            }
        }

        public RtfObject Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public virtual void ToXml(XmlWriter writer)
        {
        }


        public void RemoveAt(int index)
        {
            _children.RemoveAt(index);
        }

        /// <summary>
        /// Removing a child leaves its Parent set.
        /// </summary>
        public void Remove(RtfObject obj)
        {
            _children.Remove(obj);
        }

    }
}
