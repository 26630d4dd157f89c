/*
 * Exposes one bank-market deal record as a read-only row for a grid, where the record is an
 * IBankAffiliatesDealCache item held as CacheItem. Nearly every property reads a field of that
 * item on each access, and its attributes set the column header, width, font, colour, number mask,
 * value dictionary or visibility. A few properties derive values. Fund, asset, combi and stock
 * names are looked up through the IClientCacheReader taken from GContext. The entrust direction is
 * computed from the own-side direction and the market indicator. The amount is scaled to units of
 * ten thousand, and the counterparty contact is picked by side. Nothing is stored beyond the cache
 * item, so every value reflects whichever item is currently attached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Row model for the bank deal grid. It works through the IBankDownDealModel interface and uses
    /// the generic cache view-model base to supply CacheItem.
    /// </summary>
    public class BankDownAffiliateDealEntity : MultiCacheViewModel<IBankAffiliatesDealCache>, IBankDownDealModel
    {
        /// <summary>
        /// 营业日期
        /// </summary>
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        [DisplayName("日期")]
        [ColumnWidth(88)]
        public int BusinessDate
        {
            // The date is a plain integer with the mask 0000/00/00. Read as a .NET custom numeric
            // format, the value 12345678 would display as 1234/56/78.
            get { return CacheItem.DealDate; }
        }

        /// <summary>
        /// 成交序号
        /// </summary>
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [DisplayName("成交序号")]
        [Browsable(true)]
        public int DealNo
        {
            // The grid's DealNo column shows the cache's DealSerialNo, not the cache field that is
            // itself named DealNo.
            get { return CacheItem.DealSerialNo; }
        }

        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public string DealConfirmNo
        {
            // The cache's DealNo field is surfaced under the DealConfirmNo name, so the two
            // similar names map crosswise.
            get { return CacheItem.DealNo; }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [Browsable(true)]
        [CellCustomImage]
        [DisplayName("处理状态")]
        [ColumnWidth(80)]
        public char OpertateStatus
        {
            // The raw status character is shown through CellCustomImage rather than as text.
            get { return CacheItem.ProcessStatus; }
        }

        /// <summary>
        /// 处理类型
        /// </summary>
        [DisplayName("处理类型")]
        public char DealtrType
        {
            // This property has no Browsable attribute, unlike most of its neighbours.
            get { return CacheItem.DealtrType; }
        }

        /// <summary>
        /// 成交状态
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("成交状态")]
        [Browsable(true)]
        [CellCustomImage]
        public string BankdownDealStatus
        {
            get { return CacheItem.BankdownDealStatus; }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.DefaultCellFrontColor)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("证券代码")]
        public string StockCode
        {
            // The stock code is the cache's ReportCode, and StockName uses this same value as its
            // lookup key.
            get { return CacheItem.ReportCode; }
        }

        /// <summary>
        /// 证券简称
        /// </summary>
        [ColumnWidth(120)]
        [ColumnColor(OSkinManager.ColorSetEnum.DefaultCellFrontColor)]
        [DisplayName("证券名称")]
        [Browsable(true)]
        public string StockName
        {
            // The name is resolved through the global client cache on every read, nothing is
            // cached in this row, and what appears for an unknown code depends on GetPK.
            get { return GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode).StockName; }
        }

        /// <summary>
        /// 回购天数
        /// </summary>
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("回购天数")]
        public double HgDays
        {
            // Returns the cache's DurationYear field, a double, even though the column is labelled
            // as a count of days.
            get { return CacheItem.DurationYear; }
        }

        /// <summary>
        /// 占款天数
        /// </summary>
        [DisplayName("实际占款天数")]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int UseDays
        {
            get { return CacheItem.UseDays; }
        }

        /// <summary>
        /// 本方交易方式
        /// </summary>
        [ColumnWidth(95)]
        [Browsable(false)]
        [DisplayName("本方交易方向")]
        public char SelfEnreustDorection
        {
            // This column is hidden but not unused, because EntrustDirection and LinkMan both
            // branch on this own-side trade direction.
            get { return CacheItem.SelfTradeDir; }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        [ColumnWidth(95)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        [Browsable(true)]
        public int EntrustDirection
        {
            // Combines the own-side direction with MarketIndicator through BankCommonFunc, and the
            // resulting code is rendered through dictionary 610403.
            get { return BankCommonFunc.GetEntrustDirection(SelfEnreustDorection, MarketIndicator); }
        }

        /// <summary>
        /// 成交数量（万）
        /// </summary>
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.BondMktBugSize)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N4}")]
        [DisplayName("成交数量(万元)")]
        [ColumnWidth(100)]
        public double DealAmount
        {
            // Face balance is shown in units of ten thousand. For example, 2,500,000 becomes 250,
            // which the N4 format displays as 250.0000.
            get { return CacheItem.FaceBalance / 10000; }
        }

        /// <summary>
        /// 净价价格
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N4}")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.BondMktScale3_2)]
        [DisplayName("净价价格")]
        public double NetPrice
        {
            // Net price is passed through unchanged and shown to four decimals.
            get { return CacheItem.DealPrice; }
        }

        /// <summary>
        /// 全价
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N4}")]
        [Browsable(true)]
        [DisplayName("全价价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.BondMktScale3_2)]
        [ColumnWidth(80)]
        public double FullPrice
        {
            get { return CacheItem.FullPrice; }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.BondMktScale2_2)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N2}")]
        [DisplayName("成交金额")]
        [ColumnFont(true)]
        [Browsable(true)]
        public double DealBalance
        {
            // Deal balance is shown unscaled with two decimals, unlike DealAmount, which is
            // divided by 10000.
            get { return CacheItem.DealBalance; }
        }

        /// <summary>
        /// 到期收益率
        /// </summary>
        [ColumnWidth(100)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("到期收益率(%)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N4}")]
        public double Yield
        {
            // The value is passed through as stored, so the percent in the header relies on the
            // cache already holding a percentage figure.
            get { return CacheItem.MatureYield; }
        }

        /// <summary>
        /// 清算速度
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("清算速度")]
        [CellDictionary(710052)]
        public int ClearSpeed
        {
            get { return CacheItem.ClearSpeed; }
        }

        /// <summary>
        /// 首次结算日
        /// </summary>
        [DisplayName("首次结算日期")]
        [Browsable(true)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        public int FirstSettleDate
        {
            // First settle date uses the same integer date mask as BusinessDate.
            get { return CacheItem.FirstSettleDate; }
        }

        /// <summary>
        /// 最终结算日
        /// </summary>
        [DisplayName("到期交割日期")]
        [Browsable(true)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        public int SecondSettleDate
        {
            // Any non-positive expiry date collapses to 0, so for example -1 is displayed as 0
            // rather than passed to the date mask.
            get { return CacheItem.ExpireSettleDate <= 0 ? 0 : CacheItem.ExpireSettleDate; }
        }

        /// <summary>
        /// 首次结算类型
        /// </summary>
        [DisplayName("首次结算方式")]
        [Browsable(true)]
        [CellDictionary(470023)]
        [ColumnWidth(100)]
        public char FirstSettleType
        {
            // The first and expiry settle types share dictionary 470023 for their text.
            get { return CacheItem.FirstSettleType; }
        }

        /// <summary>
        /// 到期结算类型
        /// </summary>
        [ColumnWidth(100)]
        [DisplayName("到期结算方式")]
        [Browsable(true)]
        [CellDictionary(470023)]
        public char SecondSettleType
        {
            get { return CacheItem.ExpireSettleType; }
        }

        /// <summary>
        /// 市场标识
        /// </summary>
        [ColumnWidth(120)]
        [Browsable(false)]
        [DisplayName("市场标识")]
        public string MarketIndicator
        {
            // This column is hidden but feeds the EntrustDirection calculation.
            get { return CacheItem.MarketIndicator; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [Browsable(false)]        
        [ColumnWidth(120)]
        [DisplayName("对手方联系人")]
        public string LinkMan
        {
            // When the own side is '1', the seller's trader name is shown. Any other character,
            // including an unset one, shows the buyer's trader name.
            get { return CacheItem.SelfTradeDir == '1' ? CacheItem.SaleTraderName : CacheItem.BuyTraderName; }
        }

        /// <summary>
        /// 买方代码
        /// </summary>
        [DisplayName("买方会员代码")]
        [Browsable(false)]
        [ColumnWidth(120)]
        public string BuyerCode
        {
            // The buyer and seller code and name columns are hidden and pass cache fields straight
            // through.
            get { return CacheItem.BuyPartyId; }
        }

        /// <summary>
        /// 买方名称
        /// </summary>
        [DisplayName("买方会员简称")]
        [ColumnWidth(120)]
        [Browsable(false)]
        public string BuyerName
        {
            get { return CacheItem.BuyPartyName; }
        }

        /// <summary>
        /// 卖方代码
        /// </summary>
        [DisplayName("卖方会员代码")]
        [Browsable(false)]
        [ColumnWidth(120)]
        public string SellerCode
        {
            get { return CacheItem.SalePartyId; }
        }

        /// <summary>
        /// 卖方名称
        /// </summary>
        [DisplayName("卖方会员简称")]
        [ColumnWidth(120)]
        [Browsable(false)]
        public string SellerName
        {
            get { return CacheItem.SalePartyName; }
        }


        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("失败原因")]
        [ColumnWidth(120)]
        [Browsable(true)]
        public string FailMsg { get { return CacheItem.ErrorInfo; } }

        /// <summary>
        /// 产品序号
        /// </summary>
        [DisplayName("产品序号")]
        [Browsable(false)]
        public int FundId { get { return CacheItem.FundId; } }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("产品")]
        [Browsable(false)]
        public string FundName
        {
            // The fund name is looked up by FundId from the global client cache each time it is
            // read.
            get { return GContext.Get<IClientCacheReader>().Fund.GetPK(FundId).FundName; }
        }

        /// <summary>
        /// 单元序号
        /// </summary>
        [DisplayName("单元序号")]
        [Browsable(false)]
        public int AssetId { get { return CacheItem.AssetId; } }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        public string AssetName
        {
            // The asset name is the visible holder column. Its ComboFloor flag is false, while
            // CombiName's is true.
            get { return GContext.Get<IClientCacheReader>().Asset.GetPK(AssetId).AssetName; }
        }

        /// <summary>
        /// 组合序号
        /// </summary>
        [DisplayName("组合序号")]
        [Browsable(false)]
        public int CombiId { get { return CacheItem.CombiId; } }

        /// <summary>
        /// 组合名称
        /// </summary>
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [Browsable(false)]
        public string CombiName
        {
            // The combi lookup passes false as a second argument to GetPK, which the fund and
            // asset lookups do not.
            get { return GContext.Get<IClientCacheReader>().Combi.GetPK(CombiId, false).CombiName; }
        }

        /// <summary>
        /// 指令序号
        /// </summary>
        [Browsable(false)]
        public int InsId { get { return CacheItem.InsId; } }
        
        /// <summary>
        /// Hidden key columns with no DisplayName, kept alongside InsId for code that reads the
        /// row.
        /// </summary>
        [Browsable(false)]
        public int InsStockId { get { return CacheItem.InsStockId; } }

        [Browsable(false)]
        public int DealTime { get { return CacheItem.DealTime; } }

        /// <summary>
        /// Does nothing, because every property reads the cache item at the moment it is accessed
        /// and nothing is staged here.
        /// </summary>
        public override void SetValue() { }
    }
}
