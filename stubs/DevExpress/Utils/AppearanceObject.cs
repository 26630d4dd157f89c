// Stand-in for DevExpress.Utils.AppearanceObject: the font, colours and alignment a cell is drawn
// with; an empty colour or no font keeps the grid's own.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            TextOptions = new TextOptions();
            Options = new AppearanceOptions();
        }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; private set; }

        public void Assign(AppearanceObject source)
        {
            Font = source.Font;
            ForeColor = source.ForeColor;
            BackColor = source.BackColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
        }
    }
}
