using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>Where a cache view puts the first row against the second.</summary>
    public delegate SortResult SortFunc<T>(T data1, T data2);
}
