// Stand-in for DevExpress.LookAndFeel.ActiveLookAndFeelStyle (DevExpress).
namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle
    {
        Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin
    }
}
