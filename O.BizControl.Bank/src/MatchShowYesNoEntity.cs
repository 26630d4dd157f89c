using System;
using System.ComponentModel;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 显示确认实体
    /// </summary>
    public class MatchShowYesNoEntity
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.MarketPriceColor)]
        [Browsable(true), DisplayName("证券代码"), ColumnWidth(100)]
        public string StockCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.ControlEditFore)]
        [Browsable(true), DisplayName("证券名称"), ColumnWidth(100)]
        public string StockName { get; set; }


        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true), DisplayName("委托方向"), CellDictionary((int)EnumDynamicCacheTable.EntrustDirection), ColumnWidth(75)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 净价
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true), DisplayName("净价(元)"), CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N4}")]
        public double InsPrice { get; set; }

        /// <summary>
        /// 券面总额
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.TradingVolumeColor)]
        [ColumnWidth(100)]
        [Browsable(true), DisplayName("券面总额(万元)"), ColumnFont(true)]
        public Int64 FaceNumber { get; set; }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ColumnFont(true)]
        [ColumnWidth(100)]
        [Browsable(true), DisplayName("结算金额(元)"), CellNumberDisplayFormat(NumberDisplayFormat.SN_PreserveFour, "{0:N2}")]
        public double SettleBalance { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        [ColumnWidth(92)]
        [Browsable(true), DisplayName("产品"), CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }

        /// <summary>
        /// 单元
        /// </summary>
        [ColumnWidth(135)]
        [Browsable(true), DisplayName("单元"), CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }

        #region 不需要显示的
        /// <summary>
        /// CombiId
        /// </summary>
        [Browsable(false)]
        public int CombiId { get; set; }
        #endregion
    }
}
