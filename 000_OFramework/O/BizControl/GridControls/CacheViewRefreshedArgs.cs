using System;

namespace O.BizControl.GridControls
{
    /// <summary>Data of OCacheViewController.CacheViewRefreshed: the number of rows the grid shows now.</summary>
    public class CacheViewRefreshedArgs : EventArgs
    {
        public CacheViewRefreshedArgs(int rowCount)
        {
            RowCount = rowCount;
        }

        public int RowCount { get; private set; }
    }
}
