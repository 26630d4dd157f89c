// Stand-in for AMF.ThemeWF.Skin.OSkinManager (AMF host framework): the skin's colours, fonts and
// images. The skin's image files are not in the tree: each image is drawn here, once, from its
// name (a scroll-bar piece, a button or an operation icon) in the skin's colours.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AMF.ThemeWF.Skin
{
    public static class OSkinManager
    {
        public enum ColorSetEnum
        {
            NormalDataColor,
            NormalEditColor,
            NormalPageColor,
            回归印象_表格内字体_上涨,
            回归印象_表格内字体_下跌,
            回归印象_表格内字体_常规
        }

        public enum ImageSetEnum
        {
            EmptyImage,
            FundGroupSetDelete,
            FundGroupSetCopy
        }

        public static class ColorAdapter
        {
            public static Color 加载中面板_背景 { get { return Color.FromArgb(250, 250, 250); } }
            public static Color 加载中面板_边框 { get { return Color.FromArgb(204, 204, 204); } }
            public static Color 字体_常规 { get { return Color.FromArgb(51, 51, 51); } }
            public static Color 数据网格_奇数行_背景_正常 { get { return Color.White; } }
            public static Color 数据网格_默认背景 { get { return Color.White; } }
            public static Color 边线_常规 { get { return Color.FromArgb(221, 221, 221); } }

            public static Color GetColorByEnums(ColorSetEnum color)
            {
                switch (color)
                {
                    case ColorSetEnum.NormalDataColor: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.NormalEditColor: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.NormalPageColor: return Color.White;
                    case ColorSetEnum.回归印象_表格内字体_上涨: return Color.FromArgb(230, 0, 0);
                    case ColorSetEnum.回归印象_表格内字体_下跌: return Color.FromArgb(0, 153, 0);
                    default: return Color.FromArgb(51, 51, 51);
                }
            }
        }

        public static class FontPools
        {
            public static Font Arail9 { get { return new Font("Arial", 9F); } }
        }

        public static class ImagePools
        {
            private static readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();

            public static Image 加载_导出 { get { return Get("加载_导出"); } }
            public static Image 垂直滚动条_按钮_上_正常 { get { return Get("垂直滚动条_按钮_上_正常"); } }
            public static Image 垂直滚动条_按钮_上_点击 { get { return Get("垂直滚动条_按钮_上_点击"); } }
            public static Image 垂直滚动条_按钮_上_经过 { get { return Get("垂直滚动条_按钮_上_经过"); } }
            public static Image 垂直滚动条_按钮_下_正常 { get { return Get("垂直滚动条_按钮_下_正常"); } }
            public static Image 垂直滚动条_按钮_下_点击 { get { return Get("垂直滚动条_按钮_下_点击"); } }
            public static Image 垂直滚动条_按钮_下_经过 { get { return Get("垂直滚动条_按钮_下_经过"); } }
            public static Image 垂直滚动条_滑块_上_正常 { get { return Get("垂直滚动条_滑块_上_正常"); } }
            public static Image 垂直滚动条_滑块_上_点击 { get { return Get("垂直滚动条_滑块_上_点击"); } }
            public static Image 垂直滚动条_滑块_上_经过 { get { return Get("垂直滚动条_滑块_上_经过"); } }
            public static Image 垂直滚动条_滑块_下_正常 { get { return Get("垂直滚动条_滑块_下_正常"); } }
            public static Image 垂直滚动条_滑块_下_点击 { get { return Get("垂直滚动条_滑块_下_点击"); } }
            public static Image 垂直滚动条_滑块_下_经过 { get { return Get("垂直滚动条_滑块_下_经过"); } }
            public static Image 垂直滚动条_滑块_中_正常 { get { return Get("垂直滚动条_滑块_中_正常"); } }
            public static Image 垂直滚动条_滑块_中_点击 { get { return Get("垂直滚动条_滑块_中_点击"); } }
            public static Image 垂直滚动条_滑块_中_经过 { get { return Get("垂直滚动条_滑块_中_经过"); } }
            public static Image 垂直滚动条_背景_中 { get { return Get("垂直滚动条_背景_中"); } }
            public static Image 操作图标_上移_正常 { get { return Get("操作图标_上移_正常"); } }
            public static Image 操作图标_上移_点击 { get { return Get("操作图标_上移_点击"); } }
            public static Image 操作图标_上移_经过 { get { return Get("操作图标_上移_经过"); } }
            public static Image 操作图标_下移_正常 { get { return Get("操作图标_下移_正常"); } }
            public static Image 操作图标_下移_点击 { get { return Get("操作图标_下移_点击"); } }
            public static Image 操作图标_下移_经过 { get { return Get("操作图标_下移_经过"); } }
            public static Image 操作图标_修改_正常 { get { return Get("操作图标_修改_正常"); } }
            public static Image 操作图标_修改_点击 { get { return Get("操作图标_修改_点击"); } }
            public static Image 操作图标_修改_经过 { get { return Get("操作图标_修改_经过"); } }
            public static Image 操作图标_删除_正常 { get { return Get("操作图标_删除_正常"); } }
            public static Image 操作图标_删除_点击 { get { return Get("操作图标_删除_点击"); } }
            public static Image 操作图标_删除_经过 { get { return Get("操作图标_删除_经过"); } }
            public static Image 操作图标_复制_正常 { get { return Get("操作图标_复制_正常"); } }
            public static Image 操作图标_复制_点击 { get { return Get("操作图标_复制_点击"); } }
            public static Image 操作图标_复制_经过 { get { return Get("操作图标_复制_经过"); } }
            public static Image 操作图标_置底_正常 { get { return Get("操作图标_置底_正常"); } }
            public static Image 操作图标_置底_点击 { get { return Get("操作图标_置底_点击"); } }
            public static Image 操作图标_置底_经过 { get { return Get("操作图标_置底_经过"); } }
            public static Image 操作图标_置顶_正常 { get { return Get("操作图标_置顶_正常"); } }
            public static Image 操作图标_置顶_点击 { get { return Get("操作图标_置顶_点击"); } }
            public static Image 操作图标_置顶_经过 { get { return Get("操作图标_置顶_经过"); } }
            public static Image 水平滚动条_按钮_右_正常 { get { return Get("水平滚动条_按钮_右_正常"); } }
            public static Image 水平滚动条_按钮_右_点击 { get { return Get("水平滚动条_按钮_右_点击"); } }
            public static Image 水平滚动条_按钮_右_经过 { get { return Get("水平滚动条_按钮_右_经过"); } }
            public static Image 水平滚动条_按钮_左_正常 { get { return Get("水平滚动条_按钮_左_正常"); } }
            public static Image 水平滚动条_按钮_左_点击 { get { return Get("水平滚动条_按钮_左_点击"); } }
            public static Image 水平滚动条_按钮_左_经过 { get { return Get("水平滚动条_按钮_左_经过"); } }
            public static Image 水平滚动条_滑块_中_正常 { get { return Get("水平滚动条_滑块_中_正常"); } }
            public static Image 水平滚动条_滑块_中_点击 { get { return Get("水平滚动条_滑块_中_点击"); } }
            public static Image 水平滚动条_滑块_中_经过 { get { return Get("水平滚动条_滑块_中_经过"); } }
            public static Image 水平滚动条_滑块_右_正常 { get { return Get("水平滚动条_滑块_右_正常"); } }
            public static Image 水平滚动条_滑块_右_点击 { get { return Get("水平滚动条_滑块_右_点击"); } }
            public static Image 水平滚动条_滑块_右_经过 { get { return Get("水平滚动条_滑块_右_经过"); } }
            public static Image 水平滚动条_滑块_左_正常 { get { return Get("水平滚动条_滑块_左_正常"); } }
            public static Image 水平滚动条_滑块_左_点击 { get { return Get("水平滚动条_滑块_左_点击"); } }
            public static Image 水平滚动条_滑块_左_经过 { get { return Get("水平滚动条_滑块_左_经过"); } }
            public static Image 水平滚动条_背景_中 { get { return Get("水平滚动条_背景_中"); } }

            /// <summary>The image of a skin image or an image set; EmptyImage is none.</summary>
            public static Image GetImage(ImageSetEnum image)
            {
                switch (image)
                {
                    case ImageSetEnum.FundGroupSetDelete: return 操作图标_删除_正常;
                    case ImageSetEnum.FundGroupSetCopy: return 操作图标_复制_正常;
                    default: return null;
                }
            }

            private static Image Get(string name)
            {
                lock (_images)
                {
                    Image image;
                    if (!_images.TryGetValue(name, out image))
                    {
                        image = Draw(name);
                        _images[name] = image;
                    }
                    return image;
                }
            }

            /// <summary>Draws a skin piece: its state (正常/经过/点击) sets the shade, its kind the shape.</summary>
            private static Image Draw(string name)
            {
                var shade = name.EndsWith("点击") ? Color.FromArgb(120, 120, 120)
                    : name.EndsWith("经过") ? Color.FromArgb(160, 160, 160) : Color.FromArgb(190, 190, 190);
                bool icon = name.StartsWith("操作图标") || name.StartsWith("加载");
                var bitmap = new Bitmap(icon ? 16 : 8, icon ? 16 : 8);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    if (name.Contains("背景"))
                        g.Clear(Color.FromArgb(240, 240, 240));
                    else if (!icon)
                        using (var brush = new SolidBrush(shade)) g.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
                    else
                        using (var pen = new Pen(name.Contains("删除") ? Color.FromArgb(220, 60, 60) : Color.FromArgb(38, 120, 221), 2))
                        {
                            if (name.Contains("删除")) { g.DrawLine(pen, 4, 4, 12, 12); g.DrawLine(pen, 12, 4, 4, 12); }
                            else if (name.Contains("复制")) { g.DrawRectangle(pen, 3, 3, 7, 7); g.DrawRectangle(pen, 6, 6, 7, 7); }
                            else if (name.Contains("上移") || name.Contains("置顶")) g.DrawLines(pen, new[] { new Point(3, 11), new Point(8, 5), new Point(13, 11) });
                            else if (name.Contains("下移") || name.Contains("置底")) g.DrawLines(pen, new[] { new Point(3, 5), new Point(8, 11), new Point(13, 5) });
                            else g.DrawEllipse(pen, 3, 3, 10, 10);
                        }
                }
                return bitmap;
            }
        }
    }
}
