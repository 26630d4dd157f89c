namespace O.Client
{
    public static partial class Screens
    {
        // 005 is a library: 006 and 013 preview single templates from their own screens, and no
        // screen of the tree calls its batch print, so the host offers a template-and-data panel.
        static partial void AddPrint(MainForm main)
        {
            main.AddScreen("打印", "模板打印", () => new PrintTemplatePanel());
        }
    }
}
