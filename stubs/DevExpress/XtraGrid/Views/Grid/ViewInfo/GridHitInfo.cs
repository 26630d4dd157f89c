// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo.
using System;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Stand-in: what of a grid lies under a point.</summary>
    public class GridHitInfo
    {
    }
}
