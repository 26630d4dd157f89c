// Stand-in for DevExpress.Utils.Controls.BaseOptionChangedEventArgs (DevExpress).
namespace DevExpress.Utils.Controls
{
    public class BaseOptionChangedEventArgs : System.EventArgs
    {
    }
}
