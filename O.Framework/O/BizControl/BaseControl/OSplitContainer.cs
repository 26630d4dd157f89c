using HSUCF.Controls;
using O.Common.Skin;

namespace O.BizControl.BaseControl
{
    /// <summary>A collapsible split container in the skin's style.</summary>
    public class OSplitContainer : hsSplitContainerEx
    {
        /// <summary>The least size of a panel, and the first panel's share of the width when the container is laid out.</summary>
        public int _minSize;
        public double percentPanel1;

        public OSkinManager.ColorSetEnum SplitColorStyle { get; set; }
    }
}
