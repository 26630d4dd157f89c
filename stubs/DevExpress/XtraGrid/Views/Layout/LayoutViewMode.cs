// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewMode (DevExpress): how a layout view arranges its cards.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode
    {
        SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel
    }
}
