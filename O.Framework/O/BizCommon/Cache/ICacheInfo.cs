using System;

namespace O.BizCommon.Cache
{
    /// <summary>A cache table's link to the server: reload it, and hear when its rows change.</summary>
    public interface ICacheInfo
    {
        /// <summary>Reloads the table's rows from the server.</summary>
        void RefreshFromServer();

        /// <summary>Reloads every row of the table from the server (the same as RefreshFromServer for a table the client holds whole).</summary>
        void RefreshFromServerAll();

        /// <summary>Raised after rows were loaded, inserted or changed through the table.</summary>
        event EventHandler DataChanged;
    }
}
