// Stand-in for HSUCF's hsLabelTextBoxXP: a labelled text box whose Value is its text. The drawing
// and the box itself are the subclass's.
namespace HSUCF.Controls
{
    public abstract class hsLabelTextBoxXP : InputUserControl
    {
        public abstract string Value { get; set; }
    }
}
