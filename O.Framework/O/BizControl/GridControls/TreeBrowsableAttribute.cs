using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the tree list shows a column for a model property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeBrowsableAttribute : Attribute
    {
        public TreeBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; private set; }
    }
}
