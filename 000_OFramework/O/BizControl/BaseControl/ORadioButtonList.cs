using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A list of choices drawn flat.</summary>
    public class ORadioButtonList : ListBox
    {
        /// <summary>Whether the list's corners are rounded.</summary>
        public bool Fillet { get; set; }
        public Padding FlatPadding { get; set; }
    }
}
