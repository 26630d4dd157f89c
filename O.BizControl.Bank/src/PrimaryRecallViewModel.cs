/*
 * A display row for one primary deal, filled once in the constructor from a PrimaryDealEntity and
 * bound to a grid whose columns take their captions, widths, fonts, colours, number formats and
 * code lookups from the attributes on each property. The grid shows only properties marked
 * Browsable(true). ConfirmResult, ConfirmStr and TipStr are hidden from the grid and keep their
 * defaults until other code sets them.
 */
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    public class PrimaryRecallViewModel : IConfirmModel
    {
        /// <summary>
        /// Copies the entity field by field, and several names change on the way: DealConfirmNo
        /// becomes DealNo, StockCode becomes ReportCode and DealBalance becomes Balance. A null
        /// dealEntity throws a NullReferenceException on the first assignment.
        /// </summary>
        public PrimaryRecallViewModel(PrimaryDealEntity dealEntity)
        {
            DealNo = dealEntity.DealConfirmNo;
            ReportCode = dealEntity.StockCode;
            StockName = dealEntity.StockName;
            EntrustDirection = dealEntity.EntrustDirection;
            DealAmount = dealEntity.DealAmount;
            Balance = dealEntity.DealBalance;
            FeeDealType = dealEntity.FeeDealType;
            FeeSx = dealEntity.FeeSx;
            FundId = dealEntity.FundId;
            AssetId = dealEntity.AssetId;
            CombiId = dealEntity.CombiId;
        }

        [ColumnFont(true)]
        [DisplayName("成交编号")]
        [Browsable(true)]
        public int DealNo { get; set; }


        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.OrangeRed)]
        [DisplayName("证券代码")]
        public string ReportCode { get; set; }

        [ColumnColor(OSkinManager.ColorSetEnum.BondName)]
        [Browsable(true)]
        [DisplayName("证券名称")]
        public string StockName { get; set; }

        /// <summary>
        /// The grid shows this integer code through the CellDictionary lookup rather than as a raw
        /// number.
        /// </summary>
        [ColumnWidth(95)]
        [Browsable(true)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// N0 keeps no decimals, so a value of 12345.6 shows as "12,346" under a culture that uses
        /// commas. The caption gives the unit as ten thousand yuan.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.Orange)]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PriceNoHide, "{0:N0}", RoundMode.None )]
        [DisplayName("成交数量(万元)")]
        public double DealAmount { get; set; }

        /// <summary>
        /// FeeDealType is a single char code, rendered through its own CellDictionary lookup.
        /// </summary>
        [Browsable(true)]
        [CellDictionary(60117)]
        [ColumnWidth(100)]
        [DisplayName("手续费方式")]
        public char FeeDealType { get; set; }

        /// <summary>
        /// N2 shows two decimals, so 1234.5 appears as "1,234.50".
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PriceNoHide, "{0:N2}", RoundMode.None)]
        [Browsable(true)]
        [DisplayName("手续费")]
        public double FeeSx { get; set; }

        [ColumnColor(OSkinManager.ColorSetEnum.DealBalance)]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PriceNoHide, "{0:N2}", RoundMode.None)]
        [DisplayName("成交金额(元)")]
        public double Balance { get; set; }

        /// <summary>
        /// Stores the id; the grid shows the FundName taken from IFundCacheTable in its place.
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品")]
        public int FundId { get; set; }

        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元")]
        public int AssetId { get; set; }

        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [DisplayName("组合")]
        public int CombiId { get; set; }

        /// <summary>
        /// Not set by the constructor, so it holds the enum default until it is assigned.
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }

        [Browsable(false)]
        public string ConfirmStr { get; set; }

        [Browsable(false)]
        public string TipStr { get; set; }
    }
}
