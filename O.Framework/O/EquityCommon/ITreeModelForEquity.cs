namespace O.EquityCommon
{
    /// <summary>A record of an equity tree list: its key and the key of the record it hangs under.</summary>
    public interface ITreeModelForEquity
    {
        string PrimaryKey { get; }
        string ParentKey { get; }
    }
}
