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
            SplitLineColor,
            /// <summary>Grid header background.</summary>
            HeaderBackColor,
            /// <summary>Grid cell background and text.</summary>
            ItemBackColor,
            ItemForeColor,
            /// <summary>Column-title tints: quantities, prices, average prices.</summary>
            TitleBackColor1,
            PriceTitleBackColor,
            AvgPriceTitleBackColor,
            /// <summary>Amounts of money.</summary>
            BalanceColor,
            /// <summary>Prices up, unchanged, down against the previous close.</summary>
            Up,
            Flat,
            Down,
            Red,
            /// <summary>Palette colours: blue, brown, orange.</summary>
            PBlue,
            PBrown,
            POrange
        }

        public enum ImageSetEnum
        {
            None,
            /// <summary>Instruction priority: high, low.</summary>
            OIN_INS_向上采购,
            OIN_INS_向下采购,
            /// <summary>A new instruction; no image.</summary>
            图标_新股标志,
            图标_空,
            /// <summary>Priority instruction; instruction of no priority.</summary>
            图标_优先指令,
            图标_不分优先指令
        }

        public static class ColorAdapter
        {
            /// <summary>Instruction status text: in progress, stopped or refused, done.</summary>
            public static Color 交易状态文字_正在进行中 { get { return Color.FromArgb(38, 120, 221); } }
            public static Color 交易状态文字_停用拒绝 { get { return Color.FromArgb(230, 0, 0); } }
            public static Color 交易状态文字_完成 { get { return Color.FromArgb(128, 128, 128); } }

            /// <summary>The colour of a colour set; Empty for none.</summary>
            public static Color GetColorByEnums(ColorSetEnum color)
            {
                switch (color)
                {
                    case ColorSetEnum.LossColor: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.SplitLineColor: return Color.FromArgb(221, 221, 221);
                    case ColorSetEnum.HeaderBackColor: return Color.FromArgb(240, 240, 240);
                    case ColorSetEnum.ItemBackColor: return Color.White;
                    case ColorSetEnum.ItemForeColor: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.TitleBackColor1: return Color.FromArgb(0, 102, 204);
                    case ColorSetEnum.PriceTitleBackColor: return Color.FromArgb(204, 102, 0);
                    case ColorSetEnum.AvgPriceTitleBackColor: return Color.FromArgb(153, 102, 0);
                    case ColorSetEnum.BalanceColor: return Color.FromArgb(102, 51, 153);
                    case ColorSetEnum.Up:
                    case ColorSetEnum.Red: return Color.FromArgb(230, 0, 0);
                    case ColorSetEnum.Flat: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.Down: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.PBlue: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.PBrown: return Color.FromArgb(153, 102, 51);
                    case ColorSetEnum.POrange: return Color.FromArgb(255, 128, 0);
                    default: return Color.Empty;
                }
            }
        }

        public static class ImageAdapter
        {
            private static readonly System.Collections.Generic.Dictionary<ImageSetEnum, Image> _images =
                new System.Collections.Generic.Dictionary<ImageSetEnum, Image>();

            /// <summary>
            /// The image of an image set; null for None and for the empty image. The skin's image files
            /// are not in the tree: each image is a 16x16 placeholder, a dot of a colour of its own.
            /// </summary>
            public static Image GetImageByEnums(ImageSetEnum image)
            {
                if (image == ImageSetEnum.None || image == ImageSetEnum.图标_空) return null;
                lock (_images)
                {
                    Image bitmap;
                    if (_images.TryGetValue(image, out bitmap)) return bitmap;
                    var colors = new[] { Color.FromArgb(230, 0, 0), Color.FromArgb(38, 120, 221), Color.FromArgb(0, 153, 0), Color.FromArgb(255, 128, 0) };
                    var b = new Bitmap(16, 16);
                    using (var g = Graphics.FromImage(b))
                    using (var brush = new SolidBrush(colors[(int)image % colors.Length]))
                    {
                        g.Clear(Color.Transparent);
                        g.FillEllipse(brush, 4, 4, 8, 8);
                    }
                    _images[image] = b;
                    return b;
                }
            }
        }
    }
}
