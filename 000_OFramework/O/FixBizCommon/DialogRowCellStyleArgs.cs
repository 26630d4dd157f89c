using System;

namespace O.FixBizCommon
{
    /// <summary>A result dialog's grid asks for a cell's style.</summary>
    public class DialogRowCellStyleArgs : EventArgs
    {
    }
}
