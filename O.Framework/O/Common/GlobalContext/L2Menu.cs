namespace O.Common.GlobalContext
{
    /// <summary>The second-level subjects of the menu log (what part of a screen a line is about).</summary>
    public enum L2Menu
    {
        界面索引
    }
}
