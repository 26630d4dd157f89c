using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column of a percentage (minimum to maximum) is drawn as a progress bar.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnProgressBarAttribute : Attribute
    {
        public ColumnProgressBarAttribute(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
    }
}
