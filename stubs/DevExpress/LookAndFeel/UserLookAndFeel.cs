// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel (DevExpress): the look a control is drawn
// in. The stand-in draws every control in its one skin.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public UserLookAndFeel()
        {
            ActiveStyle = ActiveLookAndFeelStyle.Skin;
        }

        public ActiveLookAndFeelStyle ActiveStyle { get; set; }

        /// <summary>The look and feel in effect (this one; the stand-in has no parent look).</summary>
        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return this; }
        }
    }
}
