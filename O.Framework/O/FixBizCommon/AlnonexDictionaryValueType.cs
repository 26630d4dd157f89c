namespace O.FixBizCommon
{
    /// <summary>The numbers of the primary-market dictionaries (Dictionary cache).</summary>
    public enum AlnonexDictionaryValueType
    {
        EntrustDirection = 610403
    }
}
