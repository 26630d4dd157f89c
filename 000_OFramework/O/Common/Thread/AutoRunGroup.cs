namespace O.Common.Thread
{
    /// <summary>The refresh group a panel's auto-run method belongs to (by how often the host runs it).</summary>
    public enum AutoRunGroup
    {
        View,
        Group_Level_1,
        Group_Level_2
    }
}
