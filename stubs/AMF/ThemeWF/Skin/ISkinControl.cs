// Stand-in for AMF.ThemeWF.Skin.ISkinControl (AMF host framework): a control that repaints itself in the current skin.
namespace AMF.ThemeWF.Skin
{
    public interface ISkinControl
    {
        void RefreshSkin();
    }
}
