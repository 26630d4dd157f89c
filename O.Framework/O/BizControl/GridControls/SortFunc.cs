using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>The order of a cache view's rows: where the first row goes against the second.</summary>
    public delegate SortResult SortFunc<T>(T first, T second);
}
