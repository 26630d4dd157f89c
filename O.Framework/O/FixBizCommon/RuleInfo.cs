/*
 * A risk rule row as a grid shows it: attributes on each property set the column caption and
 * width, hide it, or turn its code into a name through a dictionary or a cache table. Hidden
 * properties still carry data for code that reads the rows.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;

namespace O.FixBizCommon
{
    /// <summary>A risk rule that a trial or an order touched (风控规则), with the order it was checked for.</summary>
    public class RuleInfo
    {
        /// <summary>
        /// RuleJudge counts distinct values of this as the orders that touched rules, so rows of
        /// one order share it.
        /// </summary>
        [Browsable(false)]
        public int RiskSerialNo { get; set; }

        [DisplayName("规则序号"), ColumnWidth(70)]
        public int RuleID { get; set; }

        [Browsable(false)]
        public int RuleType { get; set; }

        [DisplayName("规则说明"), ColumnWidth(220)]
        public string RuleSummary { get; set; }

        /// <summary>
        /// RuleJudge treats 1 as warn-only and 2 as forbid; the grid shows the name from dictionary
        /// 610601.
        /// </summary>
        [DisplayName("触警操作"), ColumnWidth(70), CellDictionary(610601)]
        public int WarnOperation { get; set; }

        [Browsable(false)]
        public string CompareDirection { get; set; }

        [DisplayName("设定值"), ColumnWidth(90)]
        public double SetValue { get; set; }

        [DisplayName("实际值"), ColumnWidth(90)]
        public double CalcValue { get; set; }

        [Browsable(false)]
        public int DisplayUnit { get; set; }

        [DisplayName("产品"), ColumnWidth(110), CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID { get; set; }

        [DisplayName("单元"), ColumnWidth(110), CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetID { get; set; }

        [DisplayName("组合"), ColumnWidth(110), CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiID { get; set; }

        [Browsable(false)]
        public int MarketNo { get; set; }

        [DisplayName("证券代码"), ColumnWidth(80)]
        public string ReportCode { get; set; }

        [DisplayName("证券名称"), ColumnWidth(100)]
        public string StockName { get; set; }

        /// <summary>
        /// RuleJudge finds this column, EntrustAmount and EntrustPrice by field name to recaption
        /// them, so renaming these properties drops their caption change.
        /// </summary>
        [DisplayName("方向"), ColumnWidth(60), CellDictionary(610403)]
        public int EntrustDirection { get; set; }

        [DisplayName("数量"), ColumnWidth(90)]
        public double EntrustAmount { get; set; }

        [Browsable(false)]
        public string EntrustAmountUnit { get; set; }

        [DisplayName("价格"), ColumnWidth(80)]
        public double EntrustPrice { get; set; }

        [Browsable(false)]
        public string EntrustPriceUnit { get; set; }

        [Browsable(false)]
        public string EntrustPriceCurrencyNo { get; set; }

        [DisplayName("备注"), ColumnWidth(150)]
        public string Remark { get; set; }
    }
}
