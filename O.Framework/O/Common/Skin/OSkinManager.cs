/*
 * Turns the skin's names into colours, fonts and images through static lookups. GetColorByEnums
 * first tries its switch of explicit cases. Failing that, it reads the member's own name: a
 * trailing six-digit hex value or a known colour name gives a colour, and anything else gives
 * Color.Empty. ImagePools draws its two fax images once into static fields, but draws 信息提示_小_信息
 * anew on each read. ImageAdapter hands every caller one shared blank bitmap.
 */
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace O.Common.Skin
{
    /// <summary>The client's skin: named colours, fonts and images.</summary>
    public static class OSkinManager
    {
        /// <summary>
        /// Members have no explicit values, so they are numbered in declaration order from Empty =
        /// 0. A default(ColorSetEnum) is therefore Empty. Colours are chosen by member and name,
        /// not by number.
        /// </summary>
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
            IdentifyNormalStockName,
            /// <summary>
            /// Most members from here on have no case in the switch. They get a colour only through
            /// the name fallback, for example Black through Color.FromName or Blue0000C0 through
            /// its suffix, which gives opaque (0, 0, 192). The rest come out as Color.Empty.
            /// </summary>
            Null, Invalid, ColumnNone, ColumnDefault, ColumnCritical, ColumnStationary, ColorSet1,
            AmountColor, AmountColumn, AssetWealth, ColumnColorBalance, ColumnColorDealCode, ColumnColorPrice,
            ColumnColorStockName, ColumnColorVolume, DetailsBalanceUnderLine, EntrustColorAmount, EntrustColorError,
            EntrustColorPrice, ErrorColumn, Failure, FontGood, FontHead_CommonText, FontHighlight,
            ForeColor_3, ForeColor_4, ForeColor_9, ForeColor_10, ForeColor_12,
            FunctionListConvertibleBondsText, FunctionListFutureDataText, FunctionListRequiredText, FunctionListSubText,
            FunctionListTodayDataText, GridBODCell, GridErrorCell, GridFocusedRow, GridFocusedRowSys, GridFont,
            GridNotFocusedRow, GridNotFocusedRowSystem, GridPriceCell, GridSecurityCell, HighLightColor, Instrument,
            InstrumentName, LinkColor, MoneyColor, OrerListCannelFore, OrerListDWAmountFore, OrerListDWPriceFore,
            OrerListDoneFore, OrerListNormalFore, PriceColor, PriceColumn, PriceUp, QuantityColumn, RankNameColor, Red,
            RemindColor, StableAmount, StableLowerFlag, StockCodeColumn, StockColor, StockNameColumn, StrongTableText,
            StrongTableTitle, TextBlue, Value, VolumeColor, Text_12, Text_15, Text_16, Text_17,
            /// <summary>
            /// Although these share names with ColorAdapter's properties, GetColorByEnums has no
            /// case for them. Their names neither end in six hex digits nor name a known colour, so
            /// they give Color.Empty, not the property's colour.
            /// </summary>
            买入_涨_开仓, 卖出_跌_平仓, 字体_常规, 数量, 数量df上, 最新价df上, 论坛名字, 论坛节点, 错误标记,
            黄, 蓝, 淡黄, 浅蓝, 浅绿,
            AUTOCALC, AmountBalance, AmountForeColor, ArrayDeep1, AssitText, BOND_CODE, BOND_NAME, BankBlue,
            BankBlueRed, BankDarkColumnHighCashValue, Black, Blue, Blue0000C0, Blue0000FF, BondMktBugSize, BondMktScale2_2,
            BondMktScale3_2, BondName, Buy, CellRgb, ChocolateD2691E, CloseBack_126, ClosingPriceColor, ColumnValueCode,
            ColumnValueHighQualityLowProfit, ColumnValueHighQualityMiddleAsset, ControlEditFore, ControlTitleText, DH, DM, DN, DarkWhiteColor,
            DataGrid_CancelExecute, DataGrid_ColorEntrust, DataGrid_ColorExecute, DataGrid_ColorFloat, DataGrid_ColorReport, DataGrid_ColorSet, DataGrid_ColorStock, Date,
            DealBalance, DeepRed, Default, DefaultCellFrontColor, DialogResult, DialogResultError, EmerGreenLight, EntrustColor,
            EntrustNumberFont, Error, ExLongRate, FULL_PRICE, FaceBalance, FixBuySideColor, FixRespForeColor, FixSellSideColor,
            /// <summary>
            /// The suffix is checked before the name. GreenC080C0 therefore gives (192, 128, 192),
            /// and Orange804000 gives (128, 64, 0) rather than Color.Orange.
            /// </summary>
            FixShowColor, FixShowColor6, FixShowColor9, Gray, GreenC080C0, GridBack_108, GridEditableField, GridEditableFieldSpecial,
            GridReadOnlyField, GridReadOnlyFieldSpecial, GridRow全价价格Css文字, GridRow清算金额Css文字, GridRow证券代码Css文字, GridRow证券简称Css文字, GridRow面额Css文字, Grid_LaunchColumn,
            /// <summary>
            /// HighlightText is a system KnownColor, so Color.FromName resolves it to the system's
            /// current highlight-text colour.
            /// </summary>
            Grid_MustInput, Grid_PowerColumn, Grid_ReadOnlyColumn, Grid_ReadWriteColumn, Grid_TreatColumn, HighlightText, HighlightTextAlt, INVALID,
            InfoGreet, InfoNumber, J, K, LabelDynamic_120, LightBlueColor, LightGrayDark, LightGrayLight,
            LightGreenColor, LightWhiteColor, Magenta, MarketPriceColor, Message, MonitorBoxText, MonitorText, NEGTIVECOLOR,
            Name, NetPrice, None, OUTLOW, Orange, Orange804000, OrangeRed, POSITION,
            PRICE, PanelButtonColor, PanelLabelLabelColor, PanelText, PendingEntrustGrid_CodeCell_ForeColor, PendingEntrustGrid_ErrorMessageCell_ForeColor, PendingEntrustGrid_GoodsTotalCell_ForeColor, PendingEntrustGrid_NameCell_ForeColor,
            PendingEntrustGrid_PriceCell_ForeColor, PendingEntrustGrid_TradeCell_ForeColor, Qty, ReadOnlyCell, RedLight, Report, ReportAccrual, ReportCode,
            ReportDealAmount, ReportEditable, ReportName, ReportPrice, ReportReadOnly, Request, Result, Row1,
            Row10, RunErrorCodeFont, RunFailFont, Sale, Security, SettleBalance, Stock, StockCodeColor,
            StockName, StockNameColor, StockNameForeColor, TAmount, TBalance, TCode, TFullPrice, TName,
            TOTAL_FEE, TPrice, TXT_YELLOW, TextError, TitleAmount, TitleBalance, TitleStock, TitleStockName,
            Total, TradingVolumeColor, TransactionAmountColor, TransparentBackColor, Yellow, 交易单价, 交易数量, 委托代码,
            委托名称, 委托标的, 委托标的代码, 委托金额, 成交金额, 报警指标, 指令价格限制, 指令数量,
            表格_结果编号列背景色_字段, 表格_证券列背景色_字段, 表格_证券列背景色_字段名称, 表格_金额列背景色_字段, 证券, 证券1, 错误提示,
            /// <summary>Grid text: ordinary, contrasting (codes), editable, being edited, disabled.</summary>
            Grid_Column, Grid_Column_Contrast, Grid_Column_Editable, Grid_Column_Edit, Grid_Column_Disable,
            /// <summary>The fixed-income screens' colours: codes, names, prices, amounts, balances.</summary>
            FiexedIncomeControl, ReverseRepoBg, Reverse2Price, Reverse2Num, ForwardRepoPrice, ReverseAqua, ReverseYellow, YellowRed,
            /// <summary>Grid header background; grid cell background and text.</summary>
            HeaderBackColor, ItemBackColor, ItemForeColor,
            /// <summary>Column-title tints: quantities, prices, average prices; amounts of money.</summary>
            TitleBackColor1, PriceTitleBackColor, AvgPriceTitleBackColor, BalanceColor,
            /// <summary>Prices up, unchanged, down against the previous close.</summary>
            Up, Flat, Down,
            /// <summary>Palette colours: blue, brown, orange.</summary>
            PBlue, PBrown, POrange
        }

        public static class ColorAdapter
        {
            /// <summary>
            /// The $ anchor counts only the last six hex characters of the name. "Blue0000FF"
            /// yields "0000FF", and a longer trailing hex run yields its final six.
            /// </summary>
            private static readonly Regex RgbSuffix = new Regex("([0-9A-Fa-f]{6})$");

            /// <summary>The colour of a colour set; Empty for none.</summary>
            public static Color GetColorByEnums(ColorSetEnum color)
            {
                // Explicit cases win over the name fallback. Red returns 交易状态文字_失败禁止 (221, 51,
                // 51), not Color.Red.
                switch (color)
                {
                    case ColorSetEnum.LossColor: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.SplitLineColor: return Color.FromArgb(221, 221, 221);
                    case ColorSetEnum.ProfitColor: return Color.FromArgb(221, 0, 0);
                    case ColorSetEnum.IdentifyNormalStockCode: return Color.FromArgb(0, 102, 204);
                    case ColorSetEnum.IdentifyNormalStockName: return Color.FromArgb(0, 102, 204);
                    case ColorSetEnum.Red:
                    case ColorSetEnum.PriceUp:
                    case ColorSetEnum.Failure:
                    case ColorSetEnum.ErrorColumn:
                    case ColorSetEnum.EntrustColorError:
                    // All six members read the same property, so changing 交易状态文字_失败禁止 recolours
                    // every one of them.
                    case ColorSetEnum.错误标记: return 交易状态文字_失败禁止;
                    case ColorSetEnum.LinkColor:
                    case ColorSetEnum.TextBlue:
                    case ColorSetEnum.ColumnCritical:
                    // These four follow 交易状态文字_正在进行中. Grid_Column_Contrast, FiexedIncomeControl
                    // and PBlue hold the same (38, 120, 221) as a literal, so they do not follow a
                    // change to that property.
                    case ColorSetEnum.StrongTableText: return 交易状态文字_正在进行中;
                    case ColorSetEnum.PriceColor:
                    case ColorSetEnum.ColumnColorPrice:
                    case ColorSetEnum.EntrustColorPrice: return Color.FromArgb(204, 102, 0);
                    case ColorSetEnum.FontGood: return 交易状态文字_完成;
                    case ColorSetEnum.Grid_Column:
                    // This value also appears as a literal for ItemForeColor, Flat and 字体_常规. Each
                    // copy must be changed on its own.
                    case ColorSetEnum.ReverseRepoBg: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.Grid_Column_Contrast:
                    case ColorSetEnum.FiexedIncomeControl: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.Grid_Column_Editable: return Color.FromArgb(204, 102, 0);
                    case ColorSetEnum.Grid_Column_Edit:
                    case ColorSetEnum.Reverse2Num: return Color.FromArgb(0, 102, 153);
                    case ColorSetEnum.Grid_Column_Disable: return Color.FromArgb(128, 128, 128);
                    case ColorSetEnum.Reverse2Price: return Color.FromArgb(204, 0, 0);
                    case ColorSetEnum.ForwardRepoPrice: return Color.FromArgb(153, 51, 0);
                    case ColorSetEnum.ReverseAqua: return Color.FromArgb(0, 153, 153);
                    case ColorSetEnum.ReverseYellow: return Color.FromArgb(204, 153, 0);
                    case ColorSetEnum.YellowRed: return Color.FromArgb(230, 92, 0);
                    case ColorSetEnum.HeaderBackColor: return Color.FromArgb(240, 240, 240);
                    case ColorSetEnum.ItemBackColor: return Color.White;
                    case ColorSetEnum.ItemForeColor:
                    case ColorSetEnum.Flat: return Color.FromArgb(51, 51, 51);
                    case ColorSetEnum.TitleBackColor1: return Color.FromArgb(0, 102, 204);
                    case ColorSetEnum.PriceTitleBackColor: return Color.FromArgb(204, 102, 0);
                    case ColorSetEnum.AvgPriceTitleBackColor: return Color.FromArgb(153, 102, 0);
                    case ColorSetEnum.BalanceColor: return Color.FromArgb(102, 51, 153);
                    case ColorSetEnum.Up: return Color.FromArgb(230, 0, 0);
                    case ColorSetEnum.Down: return Color.FromArgb(0, 153, 0);
                    case ColorSetEnum.PBlue: return Color.FromArgb(38, 120, 221);
                    case ColorSetEnum.PBrown: return Color.FromArgb(153, 102, 51);
                    case ColorSetEnum.POrange: return Color.FromArgb(255, 128, 0);
                }
                // A name that ends in a six-digit RGB value (Blue0000FF) or is a known colour's name
                // (Black) stands for that colour; the others keep the control's own.
                var name = color.ToString();
                // For a number with no member, ToString gives its digits. (ColorSetEnum)123456
                // thus matches the pattern and reads as hex 123456.
                var rgb = RgbSuffix.Match(name);
                // The parsed value fits in 24 bits, and OR-ing in 0xFF000000 sets alpha to 255. So
                // "0000FF" becomes ARGB FF0000FF, opaque blue. The constant exceeds int.MaxValue,
                // which is why it needs unchecked.
                if (rgb.Success) return Color.FromArgb(int.Parse(rgb.Groups[1].Value, NumberStyles.HexNumber) | unchecked((int)0xFF000000));
                // For an unknown name, FromName still returns a colour, but its IsKnownColor is
                // false. The next line maps that case to Color.Empty.
                var known = Color.FromName(name);
                return known.IsKnownColor ? known : Color.Empty;
            }
            /// <summary>
            /// Fixed status colours, used both by the switch above and by callers directly. Each
            /// read returns the same value.
            /// </summary>
            public static Color 交易状态文字_完成 { get { return Color.FromArgb(0, 153, 0); } }
            public static Color 交易状态文字_正在进行中 { get { return Color.FromArgb(38, 120, 221); } }
            public static Color 交易状态文字_停用拒绝 { get { return Color.FromArgb(153, 153, 153); } }
            public static Color 交易状态文字_失败禁止 { get { return Color.FromArgb(221, 51, 51); } }
            public static Color 交易状态文字_异常 { get { return Color.OrangeRed; } }
            /// <summary>
            /// Equal in value to 交易状态文字_失败禁止 and 交易状态文字_完成 respectively, but written separately.
            /// Changing one does not change the other.
            /// </summary>
            public static Color 买入_涨_开仓 { get { return Color.FromArgb(221, 51, 51); } }
            public static Color 卖出_跌_平仓 { get { return Color.FromArgb(0, 153, 0); } }
            public static Color 字体_常规 { get { return Color.FromArgb(51, 51, 51); } }
            public static Color 信息提示_完成_字体 { get { return Color.FromArgb(0, 153, 0); } }
            public static Color 信息提示_错误_字体 { get { return Color.FromArgb(221, 51, 51); } }
            public static Color 信息说明_标题_字体 { get { return Color.FromArgb(51, 51, 51); } }
        }

        /// <summary>The skin's toolbar images (16 x 16), drawn once.</summary>
        public static class ImagePools
        {
            /// <summary>A fax machine: sends a document by fax.</summary>
            public static readonly Image 传真 = DrawFax(false);

            /// <summary>A fax machine with a cog: sets the fax numbers up.</summary>
            public static readonly Image 传真设置 = DrawFax(true);

            /// <summary>
            /// The sheet rectangle at (4, 1) spans y 1 to 7 and the body at (1, 7) spans y 7 to 14,
            /// so the sheet sits on the body. DrawRectangle covers width + 1 pixels, so the body's
            /// right edge lands on x 15, inside the 16-pixel image.
            /// </summary>
            private static Image DrawFax(bool setting)
            {
                // The bitmap is stored in a static field and kept for the process. Only the
                // Graphics and the Pen are disposed here.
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
                        // The 7 x 7 circle covers x and y 8 to 15, the lower right over the body.
                        // It is drawn last so it overlays the outline.
                        g.FillEllipse(Brushes.Orange, 8, 8, 7, 7);
                        g.DrawEllipse(pen, 8, 8, 7, 7);
                    }
                }
                return image;
            }
            /// <summary>The small information sign: a blue circle with an "i".</summary>
            public static Image 信息提示_小_信息
            {
                // Unlike the fax images, every read draws a new bitmap. Two reads give distinct
                // objects, and each belongs to its caller.
                get
                {
                    var image = new Bitmap(16, 16);
                    using (var g = Graphics.FromImage(image))
                    using (var font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        // An ellipse at (0, 0) with size 15 spans pixels 0 to 15, filling the
                        // whole 16 x 16 image.
                        g.FillEllipse(Brushes.SteelBlue, 0, 0, 15, 15);
                        g.DrawString("i", font, Brushes.White, 5, 1);
                    }
                    return image;
                }
            }
        }

        /// <summary>The skin's images (the stand-in client draws none; the names only choose).</summary>
        public enum ImageSetEnum
        {
            /// <summary>
            /// Values run from None = 0 in declaration order. GetImageByEnums treats only None and
            /// 图标_空 apart from the rest.
            /// </summary>
            None, Separate, TIP___6, 可用, 停用, M中等, M删除小, M完成小圆, M普通,
            /// <summary>An operator who is signed in.</summary>
            Online,
            /// <summary>An operator who is not signed in.</summary>
            OffLine,
            Bank, BankMatch, BondOrder, Common_button21, Common_button61, Drkz_Greenclosed, Drkz_Openred, FormObj_PriorityFlare_Image,
            FormObj_PriorityGreen_Image, IBReportTitleImage, Icon_Title_16, IrsConfirm, NONE, NewIns16x16, P1, P2,
            Pic_LogoPic_LargePic, PrimaryOrder, Priority, PriorityColumnL1, PriorityColumnL2, RepoButton, bar_jinji, bar_yiban,
            iconC_L, iconS_L, pop_msg_management, 优先级_优先, 优先级_普通, 债券订单, 常规,
            Default, BG_12, OrderImg, 复固定收益交易NEW指令, 复固收1级优先, 复固收2级优先,
            /// <summary>Instruction priority: high, low; a new instruction; no image; priority instruction, one of no priority.</summary>
            OIN_INS_向上采购, OIN_INS_向下采购, 图标_新股标志, 图标_空, 图标_优先指令, 图标_不分优先指令
        }

        /// <summary>
        /// Its field is created when FontPools is first used and shared afterwards.
        /// </summary>
        public static class FontPools
        {
            /// <summary>
            /// Every caller gets this one Font object, so none may dispose it. GraphicsUnit.Pixel
            /// makes size 10 mean ten pixels whatever the screen's DPI.
            /// </summary>
            public static readonly Font MicrosoftYaHei10 = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public static class ImageAdapter
        {
            /// <summary>
            /// Created on the first call that asks for a real image, then returned to every later
            /// caller. Because callers share it, none should dispose it or draw on it.
            /// </summary>
            private static Image _placeholder;

            /// <summary>
            /// The image of an image set; null for None and for the empty image (图标_空). The skin's image files are not in the tree:
            /// every image is a blank 16x16 placeholder.
            /// </summary>
            public static Image GetImageByEnums(ImageSetEnum image)
            {
                // Callers must accept a null image for these two members. Every other member,
                // including NONE and 常规, gets the shared bitmap.
                if (image == ImageSetEnum.None || image == ImageSetEnum.图标_空) return null;
                return _placeholder ?? (_placeholder = new Bitmap(16, 16));
            }
        }
    }
}
