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
            /// <summary>Grid text: ordinary, contrasting (codes), editable, being edited, disabled.</summary>
            Grid_Column,
            Grid_Column_Contrast,
            Grid_Column_Editable,
            Grid_Column_Edit,
            Grid_Column_Disable,
            /// <summary>The fixed-income screens' colours: codes, names, prices, amounts, balances.</summary>
            FiexedIncomeControl,
            ReverseRepoBg,
            Reverse2Price,
            Reverse2Num,
            ForwardRepoPrice,
            ReverseAqua,
            ReverseYellow,
            YellowRed
        }

        /// <summary>The skin's pictures (none are drawn by the stand-in skin: a control keeps its text).</summary>
        public enum ImageSetEnum
        {
            None,
            Default,
            BG_12,
            OrderImg,
            复固定收益交易NEW指令,
            复固收1级优先,
            复固收2级优先
        }

        /// <summary>The skin's fonts.</summary>
        public static class FontPools
        {
            public static readonly Font MicrosoftYaHei10 = new Font("Microsoft YaHei", 10F);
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
                    case ColorSetEnum.Grid_Column: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.Grid_Column_Contrast: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.Grid_Column_Editable: return Color.FromArgb(204, 102, 0);
                    case ColorSetEnum.Grid_Column_Edit: return Color.FromArgb(0, 102, 153);
                    case ColorSetEnum.Grid_Column_Disable: return Color.FromArgb(128, 128, 128);
                    case ColorSetEnum.FiexedIncomeControl: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.ReverseRepoBg: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.Reverse2Price: return Color.FromArgb(204, 0, 0);
                    case ColorSetEnum.Reverse2Num: return Color.FromArgb(0, 102, 153);
                    case ColorSetEnum.ForwardRepoPrice: return Color.FromArgb(153, 51, 0);
                    case ColorSetEnum.ReverseAqua: return Color.FromArgb(0, 153, 153);
                    case ColorSetEnum.ReverseYellow: return Color.FromArgb(204, 153, 0);
                    case ColorSetEnum.YellowRed: return Color.FromArgb(230, 92, 0);
                    default: return Color.Empty;
                }
            }

            /// <summary>Trade status text: in progress (blue), done (green), stopped or refused (red).</summary>
            public static readonly Color 交易状态文字_正在进行中 = Color.FromArgb(38, 120, 221);
            public static readonly Color 交易状态文字_完成 = Color.FromArgb(0, 153, 0);
            public static readonly Color 交易状态文字_停用拒绝 = Color.FromArgb(204, 0, 0);
        }
    }
}
