namespace O.BizControl.GridControls
{
    /// <summary>How a SortFunc orders its first row against its second.</summary>
    public enum SortResult
    {
        /// <summary>The first row comes before the second.</summary>
        SMaller,
        /// <summary>The first row does not come before the second.</summary>
        BiggerOrEqual
    }
}
