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
    }
}
