/*
 * Holds one matched deal as a grid row. The entity constructor copies fields from a
 * MatchDealEntity, and the attributes on each property tell the grid controls which caption,
 * color, font, width and number format to use. Integer codes and ids are stored raw and turned
 * into text only at display time, through a dictionary or a cache table. The confirmation
 * properties are hidden from the grid, and neither constructor fills them.
 */
using System.ComponentModel;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 查询成交
    /// </summary>
    public class MatchRecallViewModel : IConfirmModel
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public MatchRecallViewModel() { }
        /// <summary>
        /// 用实体
        /// </summary>
        /// <param name="dealEntity">实体</param>
        public MatchRecallViewModel(MatchDealEntity dealEntity)
        {
            // A null dealEntity throws NullReferenceException here, because its members are read
            // directly. Some names change on the way: DealConfirmNo becomes DealNo and StockCode
            // becomes ReportCode. EntrustDirection stays the raw integer, and the grid looks up
            // its text in the EntrustDirection dictionary cache.
            this.DealNo = dealEntity.DealConfirmNo; this.ReportCode = dealEntity.StockCode; this.StockName = dealEntity.StockName; this.EntrustDirection = dealEntity.EntrustDirection;
            // Numbers are copied without scaling or rounding, and DealBalance lands in Balance.
            // Formatting happens only at display: a Yield of 3.25 is shown as 3.2500 through the
            // {0:N4} format, and a Balance of 1234.5 as 1,234.50 through {0:N2}.
            this.DealAmount = dealEntity.DealAmount; this.NetPrice = dealEntity.NetPrice; this.Yield = dealEntity.Yield; this.Balance = dealEntity.DealBalance;
            // Ids stay numeric, and the grid translates FundId, AssetId and CombiId into FundName,
            // AssetName and CombiName through the matching cache tables. ConfirmResult, ConfirmStr
            // and TipStr keep their default values until other code sets them.
            this.FundId = dealEntity.FundId; this.AssetId = dealEntity.AssetId; this.CombiId = dealEntity.CombiId;
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [Browsable(true), DisplayName("成交编号"), ColumnFont(true)]
        public int DealNo { get; set; }
     
        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true), DisplayName("证券代码"), ColumnColor(OSkinManager.ColorSetEnum.MarketPriceColor)]
        [ColumnFont(true)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true), DisplayName("证券名称"), ColumnColor(OSkinManager.ColorSetEnum.ControlEditFore)]
        public string StockName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true), DisplayName("委托方向"), CellDictionary((int)EnumDynamicCacheTable.EntrustDirection), ColumnWidth(95)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 成交数量(万元)
        /// </summary>
        [Browsable(true), DisplayName("成交数量(万元)"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.TradingVolumeColor)
        , CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N4}")]
        public double DealAmount { get; set; }

        /// <summary>
        /// 净价
        /// </summary>
        [Browsable(true), DisplayName("净价价格"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.ClosingPriceColor)
        , CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N4}")]
        public double NetPrice { get; set; }

        /// <summary>
        /// 到期收益率
        /// </summary>
        [Browsable(true), DisplayName("到期收益率(%)"), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N4}")]
        public double Yield { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [Browsable(true), DisplayName("成交金额"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.TransactionAmountColor)
        , CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N2}")]
        public double Balance { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        [Browsable(true), DisplayName("产品"), CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }

        /// <summary>
        /// 单元
        /// </summary>
        [Browsable(true), DisplayName("单元"), CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合
        /// </summary>
        [Browsable(true), DisplayName("组合"), CellTranslate(typeof(ICombiCacheTable), "CombiName"), ColumnShowSupportComboFloor(true)]
        public int CombiId { get; set; }


        #region 不需要显示的

        /// <summary>
        /// 确认结果(返回结果)
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }

        /// <summary>
        /// 确认结果内容
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        /// <summary>
        /// 提示语
        /// </summary>
        [Browsable(false)]
        public string TipStr { get; set; }
        #endregion

    }
}
