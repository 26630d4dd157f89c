using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the tree-list column shows its value as a progress bar from minimum to maximum.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnProgressBarAttribute : Attribute
    {
        public TreeColumnProgressBarAttribute(bool enabled, int minimum, int maximum)
        {
            Enabled = enabled;
            Minimum = minimum;
            Maximum = maximum;
        }

        public bool Enabled { get; private set; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
    }
}
