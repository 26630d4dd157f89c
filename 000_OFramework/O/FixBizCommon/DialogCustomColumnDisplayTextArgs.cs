using System;

namespace O.FixBizCommon
{
    /// <summary>A result dialog's grid asks for a cell's text.</summary>
    public class DialogCustomColumnDisplayTextArgs : EventArgs
    {
    }
}
