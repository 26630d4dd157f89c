// Stand-in for DevExpress.XtraGrid.Views.Layout.Events.LayoutViewFieldValueStyleEventHandler.
namespace DevExpress.XtraGrid.Views.Layout.Events
{
    /// <summary>
    /// Signature of LayoutView's CustomFieldValueStyle event handlers.
    /// </summary>
    public delegate void LayoutViewFieldValueStyleEventHandler(object sender, LayoutViewFieldValueStyleEventArgs e);
}
