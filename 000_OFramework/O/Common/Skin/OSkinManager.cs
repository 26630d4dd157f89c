using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace O.Common.Skin
{
    /// <summary>The client's skin: named colours.</summary>
    public static class OSkinManager
    {
        /// <summary>
        /// The skin's named colours. A name that ends in a six-digit RGB value (Blue0000FF) or is a
        /// known colour's name (Red) stands for that colour; the others keep the control's own.
        /// </summary>
        public enum ColorSetEnum
        {
            Empty,
            /// <summary>Losses and outflows (green).</summary>
            LossColor,
            /// <summary>Thin lines between areas.</summary>
            SplitLineColor,
            AUTOCALC,
            AmountBalance,
            AmountColor,
            AmountForeColor,
            ArrayDeep1,
            AssitText,
            BOND_CODE,
            BOND_NAME,
            BankBlue,
            BankBlueRed,
            BankDarkColumnHighCashValue,
            Black,
            Blue,
            Blue0000C0,
            Blue0000FF,
            BondMktBugSize,
            BondMktScale2_2,
            BondMktScale3_2,
            BondName,
            Buy,
            CellRgb,
            ChocolateD2691E,
            CloseBack_126,
            ClosingPriceColor,
            ColumnValueCode,
            ColumnValueHighQualityLowProfit,
            ColumnValueHighQualityMiddleAsset,
            ControlEditFore,
            ControlTitleText,
            DH,
            DM,
            DN,
            DarkWhiteColor,
            DataGrid_CancelExecute,
            DataGrid_ColorEntrust,
            DataGrid_ColorExecute,
            DataGrid_ColorFloat,
            DataGrid_ColorReport,
            DataGrid_ColorSet,
            DataGrid_ColorStock,
            Date,
            DealBalance,
            DeepRed,
            Default,
            DefaultCellFrontColor,
            DialogResult,
            DialogResultError,
            EmerGreenLight,
            EntrustColor,
            EntrustNumberFont,
            Error,
            ExLongRate,
            FULL_PRICE,
            FaceBalance,
            FixBuySideColor,
            FixRespForeColor,
            FixSellSideColor,
            FixShowColor,
            FixShowColor6,
            FixShowColor9,
            Gray,
            GreenC080C0,
            GridBack_108,
            GridEditableField,
            GridEditableFieldSpecial,
            GridReadOnlyField,
            GridReadOnlyFieldSpecial,
            GridRow全价价格Css文字,
            GridRow清算金额Css文字,
            GridRow证券代码Css文字,
            GridRow证券简称Css文字,
            GridRow面额Css文字,
            Grid_LaunchColumn,
            Grid_MustInput,
            Grid_PowerColumn,
            Grid_ReadOnlyColumn,
            Grid_ReadWriteColumn,
            Grid_TreatColumn,
            HighlightText,
            HighlightTextAlt,
            INVALID,
            InfoGreet,
            InfoNumber,
            J,
            K,
            LabelDynamic_120,
            LightBlueColor,
            LightGrayDark,
            LightGrayLight,
            LightGreenColor,
            LightWhiteColor,
            Magenta,
            MarketPriceColor,
            Message,
            MonitorBoxText,
            MonitorText,
            NEGTIVECOLOR,
            Name,
            NetPrice,
            None,
            Null,
            OUTLOW,
            Orange,
            Orange804000,
            OrangeRed,
            POSITION,
            PRICE,
            PanelButtonColor,
            PanelLabelLabelColor,
            PanelText,
            PendingEntrustGrid_CodeCell_ForeColor,
            PendingEntrustGrid_ErrorMessageCell_ForeColor,
            PendingEntrustGrid_GoodsTotalCell_ForeColor,
            PendingEntrustGrid_NameCell_ForeColor,
            PendingEntrustGrid_PriceCell_ForeColor,
            PendingEntrustGrid_TradeCell_ForeColor,
            PriceColor,
            Qty,
            ReadOnlyCell,
            Red,
            RedLight,
            Report,
            ReportAccrual,
            ReportCode,
            ReportDealAmount,
            ReportEditable,
            ReportName,
            ReportPrice,
            ReportReadOnly,
            Request,
            Result,
            Row1,
            Row10,
            RunErrorCodeFont,
            RunFailFont,
            Sale,
            Security,
            SettleBalance,
            Stock,
            StockCodeColor,
            StockName,
            StockNameColor,
            StockNameForeColor,
            TAmount,
            TBalance,
            TCode,
            TFullPrice,
            TName,
            TOTAL_FEE,
            TPrice,
            TXT_YELLOW,
            TextError,
            TitleAmount,
            TitleBalance,
            TitleStock,
            TitleStockName,
            Total,
            TradingVolumeColor,
            TransactionAmountColor,
            TransparentBackColor,
            Yellow,
            交易单价,
            交易数量,
            委托代码,
            委托名称,
            委托标的,
            委托标的代码,
            委托金额,
            成交金额,
            报警指标,
            指令价格限制,
            指令数量,
            表格_结果编号列背景色_字段,
            表格_证券列背景色_字段,
            表格_证券列背景色_字段名称,
            表格_金额列背景色_字段,
            证券,
            证券1,
            错误提示
        }

        /// <summary>The skin's named images (icons of grid cells, buttons and titles).</summary>
        public enum ImageSetEnum
        {
            Bank,
            BankMatch,
            BondOrder,
            Common_button21,
            Common_button61,
            Drkz_Greenclosed,
            Drkz_Openred,
            FormObj_PriorityFlare_Image,
            FormObj_PriorityGreen_Image,
            IBReportTitleImage,
            Icon_Title_16,
            IrsConfirm,
            NONE,
            NewIns16x16,
            None,
            P1,
            P2,
            Pic_LogoPic_LargePic,
            PrimaryOrder,
            Priority,
            PriorityColumnL1,
            PriorityColumnL2,
            RepoButton,
            bar_jinji,
            bar_yiban,
            iconC_L,
            iconS_L,
            pop_msg_management,
            优先级_优先,
            优先级_普通,
            债券订单,
            常规
        }

        /// <summary>The skin's fonts.</summary>
        public static class FontPools
        {
            public static readonly Font MicrosoftYaHei10 = new Font("Microsoft YaHei", 10f);
        }

        public static class ColorAdapter
        {
            private static readonly Regex RgbSuffix = new Regex("([0-9A-Fa-f]{6})$");

            // The colours of trade status texts: done, in progress, stopped or refused, failed or
            // forbidden, and abnormal.
            public static Color 交易状态文字_完成 { get { return Color.FromArgb(0, 128, 0); } }
            public static Color 交易状态文字_正在进行中 { get { return Color.FromArgb(0, 102, 204); } }
            public static Color 交易状态文字_停用拒绝 { get { return Color.Gray; } }
            public static Color 交易状态文字_失败禁止 { get { return Color.Red; } }
            public static Color 交易状态文字_异常 { get { return Color.OrangeRed; } }

            /// <summary>The colour of a colour set; Empty for none.</summary>
            public static Color GetColorByEnums(ColorSetEnum color)
            {
                switch (color)
                {
                    case ColorSetEnum.LossColor: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.SplitLineColor: return Color.FromArgb(221, 221, 221);
                }
                var name = color.ToString();
                var rgb = RgbSuffix.Match(name);
                if (rgb.Success) return Color.FromArgb(int.Parse(rgb.Groups[1].Value, NumberStyles.HexNumber) | unchecked((int)0xFF000000));
                var known = Color.FromName(name);
                return known.IsKnownColor ? known : Color.Empty;
            }
        }
    }
}
