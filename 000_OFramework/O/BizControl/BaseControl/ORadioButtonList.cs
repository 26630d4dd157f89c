using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A list of choices of which one is chosen (SelectedIndex), drawn flat.</summary>
    public class ORadioButtonList : ListBox
    {
        /// <summary>Whether the list's corners are rounded.</summary>
        public bool Fillet { get; set; }
        /// <summary>The space around the choices.</summary>
        public Padding FlatPadding { get; set; }
    }
}
