/*
 * Builds a grid row from a repo deal entity, with the same layout and confirmation members as the
 * bond row. Repo days, rate and balance replace the bond amount, price, yield and balance. Values
 * are copied once in the constructor, and the three IConfirmModel properties stay at their
 * defaults until the caller assigns them.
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
    public class RepoRecallViewModel :IConfirmModel
    {
        /// <summary>
        /// A null entity throws NullReferenceException immediately. DealConfirmNo is mapped to
        /// DealNo and StockCode to ReportCode, and no value is scaled.
        /// </summary>
        public RepoRecallViewModel(RepoDealEntity dealEntity)
        {
            this.DealNo = dealEntity.DealConfirmNo;
            this.ReportCode = dealEntity.StockCode;
            this.StockName = dealEntity.StockName;
            this.EntrustDirection = dealEntity.EntrustDirection;
            this.HgDays = dealEntity.HgDays;
            this.HgRate = dealEntity.HgRate;
            this.HgBalance = dealEntity.HgBalance;
            this.FundId = dealEntity.FundId;
            this.AssetId = dealEntity.AssetId;
            this.CombiId = dealEntity.CombiId;
        }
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
        /// Declared as double although a day count is whole. It has no number-format attribute,
        /// unlike the rate and balance below.
        /// </summary>
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FixBuySideColor, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [Browsable(true)]
        [DisplayName("回购天数")]
        public double  HgDays { get; set; }
        /// <summary>
        /// Percent in the label only, since the stored value is shown unchanged. A stored 2.1
        /// displays as 2.1000.
        /// </summary>
        [DisplayName("回购利率(%)")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N4}", RoundMode.Floor )]
        [ColumnFont(true)]
        public double HgRate { get; set; }
        /// <summary>
        /// The label gives the unit as ten thousand yuan, and the entity's HgBalance must already
        /// be in that unit. It uses four decimals, whereas the bond row's balance uses two.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.FixShowColor9, OSkinManager.ColorSetEnum.PanelLabelLabelColor, OSkinManager.ColorSetEnum.PanelButtonColor, OSkinManager.ColorSetEnum.PanelButtonColor)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.D, "{0:N4}", RoundMode.Floor )]
        [DisplayName("回购金额(万元)")]
        [Browsable(true)]
        public double HgBalance { get; set; }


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
        /// Not browsable and never set by the constructor. The confirmation flow fills them.
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }
        [Browsable(false)]
        public string ConfirmStr { get; set; }
        [Browsable(false)]
        public string TipStr { get; set; }
    }
}
