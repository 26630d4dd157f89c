using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column of a percentage (minimum to maximum) is drawn as a progress bar.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnProgressBarAttribute : Attribute
    {
        public ColumnProgressBarAttribute(int minimum, int maximum)
            : this(true, minimum, maximum)
        {
        }

        /// <param name="show">Whether the bar is drawn (false: the figure alone).</param>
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
