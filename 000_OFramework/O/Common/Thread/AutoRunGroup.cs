namespace O.Common.Thread
{
    /// <summary>The group a periodically run handler belongs to (AutoRunGroupAttribute).</summary>
    public enum AutoRunGroup
    {
        Normal,
        View,
        Request,
        LOCAL_UI,
        G2
    }
}
