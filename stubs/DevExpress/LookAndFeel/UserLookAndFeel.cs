// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: the paint style and skin a control asks
// for. The preview form of the printing stand-in paints its page area dark under a dark skin.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            SkinName = skinName;
        }

        internal bool IsDark
        {
            get { return Style == LookAndFeelStyle.Skin && SkinName != null && SkinName.Contains("Dark"); }
        }
    }
}
