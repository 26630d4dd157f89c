using System;

namespace O.FixBizCommon
{
    /// <summary>A result dialog's grid asks for a cell's image.</summary>
    public class DialogImageCellCustomImageArgs : EventArgs
    {
    }
}
