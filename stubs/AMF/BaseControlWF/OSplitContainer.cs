// Stand-in for AMF.BaseControlWF.OSplitContainer (AMF host framework): the host's split container.
namespace AMF.BaseControlWF
{
    public class OSplitContainer : HSUCF.Controls.hsSplitContainerEx
    {
        /// <summary>The least size the panels keep when the splitter moves.</summary>
        public int _minSize;

        /// <summary>The share of the first panel (0..1); null or 0 keeps SplitterDistance.</summary>
        public double? percentPanel1 { get; set; }
    }
}
