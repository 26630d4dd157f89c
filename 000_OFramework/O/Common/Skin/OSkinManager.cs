using System.Drawing;

namespace O.Common.Skin
{
    /// <summary>The client's skin: named colours.</summary>
    public static class OSkinManager
    {
        public enum ColorSetEnum
        {
            Empty,
            /// <summary>Losses and outflows (green).</summary>
            LossColor,
            /// <summary>Thin lines between areas.</summary>
            SplitLineColor
        }

        public static class ColorAdapter
        {
            /// <summary>The colour of a colour set; Empty for none.</summary>
            public static Color GetColorByEnums(ColorSetEnum color)
            {
                switch (color)
                {
                    case ColorSetEnum.LossColor: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.SplitLineColor: return Color.FromArgb(221, 221, 221);
                    default: return Color.Empty;
                }
            }
        }

        /// <summary>The skin's toolbar images (16 x 16), drawn once.</summary>
        public static class ImagePools
        {
            /// <summary>A fax machine: sends a document by fax.</summary>
            public static readonly Image 传真 = DrawFax(false);

            /// <summary>A fax machine with a cog: sets the fax numbers up.</summary>
            public static readonly Image 传真设置 = DrawFax(true);

            private static Image DrawFax(bool setting)
            {
                var image = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(image))
                using (var pen = new Pen(Color.FromArgb(70, 70, 70)))
                {
                    g.FillRectangle(Brushes.White, 4, 1, 8, 6);
                    g.DrawRectangle(pen, 4, 1, 8, 6);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(38, 120, 221)), 1, 7, 14, 7);
                    g.DrawRectangle(pen, 1, 7, 14, 7);
                    if (setting)
                    {
                        g.FillEllipse(Brushes.Orange, 8, 8, 7, 7);
                        g.DrawEllipse(pen, 8, 8, 7, 7);
                    }
                }
                return image;
            }
        }
    }
}
