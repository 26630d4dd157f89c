// Stand-in for DevExpress.Skins.SkinBorder (DevExpress): the colour and thickness of an element's border.
namespace DevExpress.Skins
{
    public class SkinBorder
    {
        public SkinBorder()
        {
            Thin = new SkinPaddingEdges(1);
        }

        public System.Drawing.Color Color { get; private set; }
        public SkinPaddingEdges Thin { get; set; }

        public void SetBorderColor(System.Drawing.Color color)
        {
            Color = color;
        }
    }
}
