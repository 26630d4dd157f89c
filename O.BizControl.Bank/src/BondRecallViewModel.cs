/*
 * Turns one bond deal entity into a flat grid row that also carries confirmation state through
 * IConfirmModel. The constructor copies ten deal values once, and nothing links the row back to
 * the entity afterwards, so later edits on either side are not seen by the other. The visible
 * properties carry display names and column attributes for the grid, while the three confirmation
 * properties are marked not browsable. The constructor never sets those three, so they keep their
 * defaults until a caller assigns them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    public class BondRecallViewModel : IConfirmModel
    {
        /// <summary>
        /// A null entity throws NullReferenceException on the first assignment. No value is scaled
        /// or converted, so the amounts, prices and yield appear exactly as the entity holds them.
        /// Three names differ from the entity's: DealConfirmNo goes to DealNo, StockCode to
        /// ReportCode, and DealBalance to Balance.
        /// </summary>
        public BondRecallViewModel(BondDealEntity dealEntity)
        {
            this.DealNo = dealEntity.DealConfirmNo;
            this.ReportCode = dealEntity.StockCode;
            this.StockName = dealEntity.StockName;
            this.EntrustDirection = dealEntity.EntrustDirection;
            this.DealAmount = dealEntity.DealAmount;
            this.NetPrice = dealEntity.NetPrice;
            this.Yield = dealEntity.Yield;
            this.Balance = dealEntity.DealBalance;
            this.FundId = dealEntity.FundId;
            this.AssetId = dealEntity.AssetId;
            this.CombiId = dealEntity.CombiId;
        }
        /// <summary>
        /// Filled from the entity's DealConfirmNo, not from a field named DealNo.
        /// </summary>
        [Browsable(true)]
        [DisplayName("成交编号")]
        [ColumnFont(true)]
        public int DealNo { get; set; }
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.FixShowColor, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [ColumnFont(true)]
        [Browsable(true)]
        public string ReportCode { get; set; }

        [ColumnColor(OSkinManager.ColorSetEnum.FixShowColor, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [Browsable(true)]
        [DisplayName("证券名称")]
        public string StockName { get; set; }
        [CellDictionary(610403)]
        [Browsable(true)]
        [DisplayName("委托方向")]
        [ColumnWidth(95)]
        public int EntrustDirection { get; set; }
        /// <summary>
        /// The label gives the unit as ten thousand yuan, but no division happens here. The entity
        /// must already hold the amount in that unit. "{0:N4}" prints four decimals with group
        /// separators, so 12.5 shows as "12.5000".
        /// </summary>
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FixSellSideColor, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [Browsable(true)]
        [DisplayName("成交数量(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N4}", RoundMode.Floor )]
        public double DealAmount { get; set; }
        [ColumnColor(OSkinManager.ColorSetEnum.FixShowColor6, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [ColumnFont(true)]
        [DisplayName("净价价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N4}", RoundMode.Floor )]
        [Browsable(true)]
        public double NetPrice { get; set; }
        /// <summary>
        /// The label marks this as a percent, and the value is shown as stored. A stored 3.25 reads
        /// as 3.2500 and is not multiplied by 100.
        /// </summary>
        [DisplayName("到期收益率(%)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N4}", RoundMode.Floor)]
        public double Yield { get; set; }
        /// <summary>
        /// Filled from DealBalance. Unlike the other amounts it uses "{0:N2}", two decimals, and
        /// its label names no unit.
        /// </summary>
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FixShowColor9, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N2}", RoundMode.Floor)]
        [DisplayName("成交金额")]
        [Browsable(true)]
        public double Balance { get; set; }
        /// <summary>
        /// Only the numeric id is stored here. The attribute names a cache table type and a name
        /// column for the grid to use.
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }
        [Browsable(true)]
        [DisplayName("单元")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId { get; set; }



        /// <summary>
        /// Left at their defaults by the constructor and hidden from browsable column lists.
        /// Whoever runs the confirmation step sets them.
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }
        [Browsable(false)]
        public string ConfirmStr { get; set; }
        [Browsable(false)]
        public string TipStr { get; set; }
    }
}
