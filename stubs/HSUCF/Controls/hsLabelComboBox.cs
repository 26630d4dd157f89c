// Stand-in for HSUCF's hsLabelComboBox: a labelled drop-down list whose rows come from DataSource
// and whose Value is the chosen row's key. The drawing and the list itself are the subclass's.
namespace HSUCF.Controls
{
    public abstract class hsLabelComboBox : InputUserControl
    {
        public abstract object DataSource { get; set; }
        public abstract string Value { get; set; }
    }
}
