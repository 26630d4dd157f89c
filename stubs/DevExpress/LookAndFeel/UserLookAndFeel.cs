// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: the paint style and skin a control asks
// for. The preview form of the printing stand-in paints its page area dark under a dark skin;
// the scroll bars and loading panel of 010 are drawn in the stand-in's one skin.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public UserLookAndFeel()
        {
            ActiveStyle = ActiveLookAndFeelStyle.Skin;
        }

        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }

        public ActiveLookAndFeelStyle ActiveStyle { get; set; }

        /// <summary>The look and feel in effect (this one; the stand-in has no parent look).</summary>
        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return this; }
        }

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
