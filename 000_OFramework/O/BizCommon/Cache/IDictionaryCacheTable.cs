namespace O.BizCommon.Cache
{
    /// <summary>The cached dictionaries.</summary>
    public interface IDictionaryCacheTable : ICacheReader<IDictionaryCache>
    {
        /// <summary>The item of a dictionary, or an empty record (IsNull) when there is none.</summary>
        IDictionaryCache GetPK(int dicId, string itemCode);

        /// <summary>The same lookup; queryServer: whether an item the cache lacks may be asked of the server.</summary>
        IDictionaryCache GetPK(int dicId, string itemCode, bool queryServer);
    }
}
