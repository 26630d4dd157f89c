namespace O.Common.Public
{
    /// <summary>Data dictionary numbers by name (i610403: the entrust directions).</summary>
    public enum DBDictionaryGroup
    {
        i610403 = 610403
    }
}
