// Stand-in for DevExpress.Utils.ToolTipControllerShowEventArgs (DevExpress): the text of a hint.
namespace DevExpress.Utils
{
    public class ToolTipControllerShowEventArgs
    {
        public string ToolTip { get; set; }
    }
}
