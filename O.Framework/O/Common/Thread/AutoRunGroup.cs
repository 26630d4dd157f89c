namespace O.Common.Thread
{
    /// <summary>How urgent a recurring handler is (Level1 first); handlers of one group take turns.</summary>
    public enum AutoRunGroup
    {
        Level1,
        Level2,
        Level3,
        Group1,
        Group2,
        Group3,
        Group_Level_2,
        Normal,
        View,
        Request,
        LOCAL_UI,
        G2
    }
}
