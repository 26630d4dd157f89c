using System;
using O.BizControl.GridControls;

namespace O.FixBizCommon
{
    /// <summary>A result or confirm dialog's grid asks for a cell's image: the grid's event and the row it is of.</summary>
    public class DialogImageCellCustomImageArgs : EventArgs
    {
        public DialogImageCellCustomImageArgs(ImageCellCustomImageArgs eventArgs, object rowData)
        {
            EventArgs = eventArgs;
            RowData = rowData;
        }

        public ImageCellCustomImageArgs EventArgs { get; private set; }
        public object RowData { get; private set; }
    }
}
