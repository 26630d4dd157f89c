// Stand-in for DevExpress.Skins.SkinElementInfo (DevExpress): a skin element to draw, with the
// cache and bounds to draw it in.
namespace DevExpress.Skins
{
    public class SkinElementInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element)
        {
            Element = element;
        }

        public SkinElement Element { get; private set; }
    }
}
