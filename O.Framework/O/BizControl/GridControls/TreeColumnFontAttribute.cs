using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the tree-list column showing a property uses the figures' font.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnFontAttribute : Attribute
    {
        public TreeColumnFontAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}
