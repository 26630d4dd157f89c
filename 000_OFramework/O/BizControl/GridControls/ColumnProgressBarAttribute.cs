using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing the property draws it as a bar from Minimum to Maximum.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnProgressBarAttribute : Attribute
    {
        public ColumnProgressBarAttribute(bool show, int minimum, int maximum)
        {
            Show = show;
            Minimum = minimum;
            Maximum = maximum;
        }

        public bool Show { get; private set; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
    }
}
