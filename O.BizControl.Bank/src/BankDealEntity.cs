/*
 * Presents one bank deal confirmation record, read from the IBankDealConfirmCache item that
 * CacheViewModel supplies, as a row of read-only grid columns. The attributes on each property set
 * whether the column is browsable, its width, font, colour, number format and the dictionary used
 * to translate codes. Most properties return a cache field unchanged. DealAmount divides
 * FaceBalance by 100.0, so a face balance of 50000 shows as 500. The name columns (stock,
 * counterparty, fund, asset, combi) look up their ids in the IClientCacheReader fetched from
 * GContext on every read, and nothing is kept on the entity between reads. The two settlement
 * dates and the counterparty show "-" when their stored number is not positive. SetValue is
 * overridden with an empty body, so this entity writes nothing back.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 成交确认
    /// </summary>
    public class BankDealEntity : CacheViewModel<IBankDealConfirmCache>
    {

        /// <summary>
        /// 指令序号
        /// </summary>
        [ColumnVisible(false)]
        [Browsable(true), ColumnWidth(80), DisplayName("指令序号"), ColumnFont(true)]
        public int InsId
        { get { return this.CacheItem.InsId; } }

        /// <summary>
        /// 成交序号
        /// </summary>
        [Browsable(true), ColumnWidth(80), DisplayName("成交序号"), ColumnFont(true)]
        public int DealNo
        { get { return this.CacheItem.RealdealSerialNo; } }



        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true), ColumnWidth(80), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.Blue0000FF), DisplayName("证券代码")]
        public string StockCode
        { get { return this.CacheItem.ReportCode; } }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true), ColumnWidth(120), DisplayName("证券名称"), ColumnColor(OSkinManager.ColorSetEnum.Blue0000C0)]
        public string StockName
        { get { return GContext.Get<IClientCacheReader>().Stock.GetPK(this.StockCode, this.CacheItem.MarketNo).StockName; } }


        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true), ColumnWidth(95), DisplayName("委托方向"), CellDictionary(610403)]
        public int EntrustDirection
        { get { return (this.CacheItem.EntrustDirection); } }

        /// <summary>
        /// 成交数量
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("成交数量(万元)"), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N0}"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.GreenC080C0)]
        public double DealAmount
        { get { return this.CacheItem.FaceBalance / 100.0; } }

        /// <summary>
        /// 净价价格
        /// </summary>
        [Browsable(true), ColumnWidth(80), DisplayName("净价价格"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.Orange804000), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double NetPrice
        { get { return this.CacheItem.NetPrice; } }

        /// <summary>
        /// 全价价格
        /// </summary>
        [Browsable(true), ColumnWidth(80), DisplayName("全价价格"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.Orange804000), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double FullPrice
        { get { return this.CacheItem.FullPrice; } }


        /// <summary>
        /// 成交金额
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("成交金额"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.ChocolateD2691E), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
        public double DealBalance
        { get { return this.CacheItem.DealBalance; } }







        /// <summary>
        /// 收益率
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("到期收益率(%)"), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double Yield
        {get { return this.CacheItem.MatureYield; }}

        /// <summary>
        /// 首次结算日期(交易日期)
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("首次结算日期")]
        public string FirstSettleDate
        {
            // The stored settlement date is an integer, and ToString prints its digits exactly as
            // held, with no date parsing, culture formatting or separators added. This column is a
            // string rather than an int so that it can also carry the "-" placeholder; a grid sort
            // on it therefore compares text, not numbers.
            get
            {
                // A value of zero or below means no first settlement date is recorded, so the cell
                // shows "-" instead of 0. For example, a cache value of 0 displays "-", while any
                // positive value displays its own digits. SecondSettleDate applies the same
                // positive-only rule to ExpireSettleDate.
                if (this.CacheItem.FirstSettleDate > 0)
                    return this.CacheItem.FirstSettleDate.ToString();
                else
                    return "-";
            }
        }
        /// <summary>
        /// 次级结算日期(到期日期)
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("到期交割日期")]
        public string SecondSettleDate
        { get { if (this.CacheItem.ExpireSettleDate > 0) return this.CacheItem.ExpireSettleDate.ToString(); else return "-"; } }

        /// <summary>
        /// 清算速度
        /// </summary>
        [Browsable(true), ColumnWidth(80), DisplayName("清算速度"), CellDictionary(710052)]
        public int ClearSpeed
        { get { return (this.CacheItem.ClearSpeed); } }

        /// <summary>
        /// 首次结算方式
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("首次结算方式"), CellDictionary(470023)]
        public int FirstSettleType
        { get { return (this.CacheItem.FirstSettleType); } }

        /// <summary>
        /// 次级结算方式
        /// </summary>
        [Browsable(true), ColumnWidth(100), DisplayName("到期结算方式"), CellDictionary(470023)]
        public int SecondSettleType
        { get { return (this.CacheItem.ExpireSettleType); } }



        /// <summary>
        /// 交易对手
        /// </summary>
        [Browsable(true), ColumnWidth(120), DisplayName("交易对手")]
        public string TradeRival
        {
            // Each read resolves the counterparty name through the client cache registered in
            // GContext, so the column shows whatever that cache holds when the grid asks for the
            // value. Unlike the fund, asset and combi names, this lookup is guarded by the check
            // below.
            get
            {
                // The name is looked up only for a positive TradeRivalNo. Zero or a negative
                // number returns "-" without touching the cache, so a deal with no counterparty
                // recorded never causes a lookup.
                if (this.CacheItem.TradeRivalNo > 0)
                    return GContext.Get<IClientCacheReader>().TradeRival.GetPK(this.CacheItem.TradeRivalNo).TraderivalName;
                else
                    return "-";
            }
        }

        /// <summary>
        /// 费用
        /// </summary>
        [Browsable(true), ColumnWidth(80), DisplayName("总费用"), CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}"), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.ChocolateD2691E)]
        public double FeeJy
        { get { return this.CacheItem.TotalFee; } }


        /// <summary>
        /// 产品序号
        /// </summary>
        [Browsable(false), DisplayName("产品序号")]
        public int FundId
        { get { return this.CacheItem.FundId; } }

        /// <summary>
        /// 产品名称
        /// </summary>
        [Browsable(true), DisplayName("产品")]
        public string FundName
        {get { return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId).FundName; }}




        /// <summary>
        /// 单元序号
        /// </summary>
        [Browsable(false), DisplayName("单元序号")]
        public int AssetId
        { get { return this.CacheItem.AssetId; } }

        /// <summary>
        /// 单元名称
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true), DisplayName("单元")]
        public string AssetName
        {get { return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId).AssetName; }}

        /// <summary>
        /// 组合序号
        /// </summary>
        [Browsable(false), DisplayName("组合序号")]
        public int CombiId
        { get { return this.CacheItem.CombiId; } }

        /// <summary>
        /// 组合名称
        /// </summary>
        
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true), DisplayName("组合")]
        public string CombiName
        {get { return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId).CombiName; }}

        /// <summary>
        /// 设置单元格值
        /// </summary>
        public override void SetValue() { }

    }
}
