namespace O.Client
{
    /// <summary>The screens that the main window's menu opens, by part.</summary>
    public static class Screens
    {
        public static void AddTo(MainForm main)
        {
        }
    }
}
