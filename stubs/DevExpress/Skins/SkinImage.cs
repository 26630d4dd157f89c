// Stand-in for DevExpress.Skins.SkinImage (DevExpress): the image an element is drawn with (none: its colours only).
namespace DevExpress.Skins
{
    public class SkinImage
    {
        public System.Drawing.Image Image { get; set; }
    }
}
