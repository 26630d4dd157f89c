namespace O.BizControl.GridControls
{
    /// <summary>Orders two rows of an OCacheViewController's grid.</summary>
    public delegate SortResult SortFunc<T>(T data1, T data2);
}
