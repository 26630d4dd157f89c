// Stand-in for DevExpress.Skins.BarSkins (DevExpress): the bars' skin and its element names; the
// stand-in has one skin for every look and feel.
namespace DevExpress.Skins
{
    public static class BarSkins
    {
        public const string SkinAlertWindow = "AlertWindow";

        private static readonly Skin _skin = new Skin();

        public static Skin GetSkin(ISkinProvider provider)
        {
            return _skin;
        }
    }
}
