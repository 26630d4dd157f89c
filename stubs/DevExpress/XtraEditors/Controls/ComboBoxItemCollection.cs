// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection (DevExpress).
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Unlike DevExpress's collection, it raises no change event.
    /// </summary>
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
    }
}
