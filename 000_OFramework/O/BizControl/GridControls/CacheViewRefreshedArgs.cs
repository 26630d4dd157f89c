using System;

namespace O.BizControl.GridControls
{
    /// <summary>Raised by a cache view after it has shown its rows again: how many it shows.</summary>
    public class CacheViewRefreshedArgs : EventArgs
    {
        public CacheViewRefreshedArgs(int rowCount)
        {
            RowCount = rowCount;
        }

        public int RowCount { get; private set; }
    }
}
