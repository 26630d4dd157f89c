using DevExpress.XtraTreeList.Columns;

namespace O.BizControl.GridControls
{
    /// <summary>A column of an OTreeList; an image column raises TreeListImageCellCustomImage for its cells.</summary>
    public class OTreeListColumn : TreeListColumn
    {
        public bool IsCustomImageColumn { get; set; }
    }
}
