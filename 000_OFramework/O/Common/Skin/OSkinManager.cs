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
            SplitLineColor,
            /// <summary>Gains and inflows (red).</summary>
            ProfitColor,
            /// <summary>A security's code in a grid.</summary>
            IdentifyNormalStockCode,
            /// <summary>A security's name in a grid.</summary>
            IdentifyNormalStockName
        }

        public static class ColorAdapter
        {
            /// <summary>The regular text colour.</summary>
            public static Color 字体_常规
            {
                get { return Color.FromArgb(51, 51, 51); }
            }

            /// <summary>The colour of a colour set; Empty for none.</summary>
            public static Color GetColorByEnums(ColorSetEnum color)
            {
                switch (color)
                {
                    case ColorSetEnum.LossColor: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.SplitLineColor: return Color.FromArgb(221, 221, 221);
                    case ColorSetEnum.ProfitColor: return Color.FromArgb(221, 0, 0);
                    case ColorSetEnum.IdentifyNormalStockCode: return Color.FromArgb(0, 102, 204);
                    case ColorSetEnum.IdentifyNormalStockName: return Color.FromArgb(0, 102, 204);
                    default: return Color.Empty;
                }
            }
        }
    }
}
