// Stand-in for DevExpress.Skins.SkinColor (DevExpress): the colours an element is filled with.
namespace DevExpress.Skins
{
    public class SkinColor
    {
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
    }
}
