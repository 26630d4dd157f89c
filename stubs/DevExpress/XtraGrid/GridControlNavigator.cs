// Stand-in for DevExpress.XtraGrid.GridControlNavigator: the record navigator a grid control can
// show under its rows (the stand-in grid never shows it; its layout settings are kept).
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
