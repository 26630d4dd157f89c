using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace O.BizControl.GridControls
{
    /// <summary>A column of an OGridView; ColumnEditBackColor is the back colour of its in-place editor.</summary>
    public class OGridColumn : GridColumn
    {
        public bool IsCustomImageColumn { get; set; }
        public Color ColumnEditBackColor { get; set; }
    }
}
