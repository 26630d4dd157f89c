/*
 * Declares internal parameterless delegates that create a grid view paint style or an info
 * registrator.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace O.FundGroupCommon
{
    internal delegate ViewPaintStyle OCreateViewPaintStyle();
    internal delegate BaseInfoRegistrator OReateInfoRegistrator();
}
