namespace O.BizCommon.Cache
{
    /// <summary>The numbers of the dictionaries (Dictionary cache) kept with the dynamic tables.</summary>
    public enum EnumDynamicCacheTable
    {
        EntrustDirection = 610403
    }
}
