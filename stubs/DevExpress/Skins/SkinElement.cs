// Stand-in for DevExpress.Skins.SkinElement (DevExpress): one element of a skin: its border,
// image and colours.
namespace DevExpress.Skins
{
    public class SkinElement
    {
        public SkinElement(string name)
        {
            Name = name;
            Border = new SkinBorder();
            Image = new SkinImage();
            Color = new SkinColor();
        }

        public string Name { get; private set; }
        public SkinBorder Border { get; private set; }
        public SkinImage Image { get; private set; }
        public SkinColor Color { get; private set; }
    }
}
