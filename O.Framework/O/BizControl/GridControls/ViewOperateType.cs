namespace O.BizControl.GridControls
{
    /// <summary>What happened to a row of a cache a view shows.</summary>
    public enum ViewOperateType
    {
        Add,
        Update,
        Delete
    }
}
