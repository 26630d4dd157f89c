/*
 * Holds one fired risk rule as a grid row. Its attributes give each visible column a caption and
 * width, and tie the fund, asset, combination and direction ids to cache tables or a dictionary
 * for display. The Browsable(false) properties are carried on the row but not offered as columns.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;

namespace O.EquityCommon
{
    /// <summary>A risk rule that an item sent triggered, as the risk window lists it; WarnOperation 1 warns, 2 forbids, 3 needs approval.</summary>
    public class RuleInfo
    {
        /// <summary>
        /// Text properties start as empty strings rather than null, so a row built without them
        /// shows blank cells.
        /// </summary>
        public RuleInfo()
        {
            RuleSummary = "";
            Remark = "";
            ReportCode = "";
            CompareDirection = "";
            EntrustAmountUnit = "";
            EntrustPriceUnit = "";
        }

        [Browsable(false)]
        public int RuleID { get; set; }

        [Browsable(false)]
        public int RiskSerialNo { get; set; }

        [DisplayName("合规类别"), ColumnWidth(80)]
        public int RuleType { get; set; }

        [DisplayName("合规说明"), ColumnWidth(160)]
        public string RuleSummary { get; set; }

        [DisplayName("实际值"), ColumnWidth(90)]
        public double CalcValue { get; set; }

        [DisplayName("比较方向"), ColumnWidth(60)]
        public string CompareDirection { get; set; }

        [DisplayName("阈值"), ColumnWidth(90)]
        public double SetValue { get; set; }

        [Browsable(false)]
        public int DisplayUnit { get; set; }

        [Browsable(false)]
        public int WarnOperation { get; set; }

        /// <summary>
        /// CellTranslate names the cache table and the name field (FundName) the id is looked up
        /// in; the asset and combination columns below do the same with their own tables.
        /// </summary>
        [DisplayName("产品"), ColumnWidth(110), CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID { get; set; }

        [DisplayName("单元"), ColumnWidth(110), CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }

        [DisplayName("组合"), ColumnWidth(110), CellTranslate(typeof(ICombiCacheTable), "CombiName"), ColumnShowSupportComboFloor(true)]
        public int CombiID { get; set; }

        [DisplayName("证券代码"), ColumnWidth(70)]
        public string ReportCode { get; set; }

        [Browsable(false)]
        public int MarketNo { get; set; }

        /// <summary>
        /// 610403 is the entrust-direction dictionary, the same number as
        /// AlnonexDictionaryValueType.EntrustDirection.
        /// </summary>
        [DisplayName("方向"), ColumnWidth(70), CellDictionary(610403)]
        public int EntrustDirection { get; set; }

        [DisplayName("数量"), ColumnWidth(90)]
        public double EntrustAmount { get; set; }

        /// <summary>
        /// The unit strings stay hidden, so the amount and price columns show bare numbers.
        /// </summary>
        [Browsable(false)]
        public string EntrustAmountUnit { get; set; }

        [DisplayName("价格"), ColumnWidth(90)]
        public double EntrustPrice { get; set; }

        [Browsable(false)]
        public string EntrustPriceUnit { get; set; }

        [DisplayName("备注"), ColumnWidth(120)]
        public string Remark { get; set; }
    }
}
