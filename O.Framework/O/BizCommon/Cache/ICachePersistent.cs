namespace O.BizCommon.Cache
{
    /// <summary>A cached record; a lookup that finds nothing answers an empty record whose IsNull() is true.</summary>
    public interface ICachePersistent
    {
        bool IsNull();
    }
}
