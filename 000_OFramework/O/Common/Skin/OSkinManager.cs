using System.Drawing;

namespace O.Common.Skin
{
    /// <summary>The client's skin: named colours and images.</summary>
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

        public enum ImageSetEnum
        {
            None,
            /// <summary>An operator who is signed in.</summary>
            Online,
            /// <summary>An operator who is not signed in.</summary>
            OffLine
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

        public static class ImageAdapter
        {
            private static Image _placeholder;

            /// <summary>
            /// The image of an image set; null for None. The skin's image files are not in the tree:
            /// every image is a blank 16x16 placeholder.
            /// </summary>
            public static Image GetImageByEnums(ImageSetEnum image)
            {
                if (image == ImageSetEnum.None) return null;
                return _placeholder ?? (_placeholder = new Bitmap(16, 16));
            }
        }
    }
}
