/*
 * Describes one row of the repo order result grid as a plain property bag. Each property's
 * attributes give its column header, width, colour, font, number format and whether it shows at
 * all. The integer keys for product, unit and combination are declared with a cache table and a
 * name field, so they can be translated into names. Reslut is the only derived value: it is read
 * from ErrorNo, and the other properties hold whatever the caller sets.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// One row of the result window of a repo order: the deal it made (DetailSequnce) or its
    /// error, with what was sent.
    /// </summary>
    public class RepoTradeResultForm : IResultForm
    {
        [DisplayName("成交序号")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int DetailSequnce { get; set; }

        [DisplayName("执行结果")]
        [CellCustomImage]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string Reslut
        {
            // Any nonzero ErrorNo, negative ones included, gives the failure text, while 0 gives
            // success. Because 0 is also the int default, a row whose ErrorNo is never set shows
            // success.
            get { return ErrorNo != 0 ? "失败" : "成功"; }
        }

        [DisplayName("证券代码")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.FiexedIncomeControl)]
        [ColumnFont(true)]
        [Browsable(true)]
        public string ReportCode { get; set; }

        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseRepoBg)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string StockName { get; set; }

        [DisplayName("交易市场")]
        [Browsable(false)]
        public int MarketNo { get; set; }

        [DisplayName("委托方向")]
        [EntrustDirectionCellColor]
        [CellDictionary((int)DBDictionaryGroup.i610403)]
        [ColumnWidth(75)]
        [Browsable(true)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// N0 rounds to a whole number with group separators, so 1234567.6 shows as 1,234,568.
        /// </summary>
        [DisplayName("数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N0}")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Num)]
        [Browsable(true)]
        public double Value { get; set; }

        /// <summary>
        /// This holds the rate named by the column header. N3 shows three decimals, so 2.5 shows as
        /// 2.500.
        /// </summary>
        [DisplayName("利率")]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N3}")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Price)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double Price { get; set; }

        [DisplayName("产品")]
        [ColumnWidth(80)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId { get; set; }

        [DisplayName("单元")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        public int AssetId { get; set; }

        [DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnWidth(150)]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        public int ComboId { get; set; }

        [DisplayName("指令序号")]
        [ColumnWidth(80)]
        [Browsable(false)]
        public int InsId { get; set; }

        /// <summary>
        /// Although this column is hidden from the grid, it decides what Reslut shows.
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        public int ErrorNo { get; set; }

        [DisplayName("错误信息")]
        [Browsable(true)]
        public string ErrorInfo { get; set; }
    }
}
