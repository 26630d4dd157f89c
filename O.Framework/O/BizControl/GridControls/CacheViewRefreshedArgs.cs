using System;

namespace O.BizControl.GridControls
{
    /// <summary>A cache view has shown its rows again; RowCount is how many.</summary>
    public class CacheViewRefreshedArgs : EventArgs
    {
        public CacheViewRefreshedArgs(int rowCount)
        {
            RowCount = rowCount;
        }

        public int RowCount { get; private set; }
    }
}
