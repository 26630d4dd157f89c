/*
 * Wraps one bank-market self-deal cache record as a read-only grid row for the bank-down deal
 * list. Each property reads a field of CacheItem, which comes from the MultiCacheViewModel base,
 * and its attributes set the column caption, width, font, colour, number mask, dictionary lookup
 * and visibility. A few columns are derived rather than copied: the contact picks a trader name by
 * the own trade direction, the entrust direction is worked out by BankCommonFunc from that
 * direction and the market indicator, and the stock, fund, asset and combination names are looked
 * up in the client cache reader from GContext. The entity keeps no fields of its own, so every
 * read reflects the cache item as it is at that moment. A small args class at the end carries
 * fund, asset and combination ids.
 */
using System.ComponentModel;
using O.Common.Public;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Row model for one self-deal record; IBankDownDealModel is implemented through the read-only
    /// properties below, and every getter goes through CacheItem, so a cache item must be bound
    /// before the grid reads any column.
    /// </summary>
    public class BankDownSelfDealEntity : MultiCacheViewModel<IBankSelfDealCache>, IBankDownDealModel
    {
        /// <summary>
        /// The deal date is kept as an integer and shown through the "0000/00/00" digit mask, so a
        /// value such as 12345678 appears as 1234/56/78.
        /// </summary>
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "0000/00/00")]
        [System.ComponentModel.DisplayName("日期")]
        [BizControl.GridControls.ColumnWidth(88)]
        [System.ComponentModel.Browsable(true)]
        public int BusinessDate
        {
            get { return CacheItem.DealDate; }
        }

        /// <summary>
        /// This column shows the cache's serial number, while the cache's own DealNo field is
        /// exposed as DealConfirmNo below; keep the two apart when mapping columns.
        /// </summary>
        [DisplayName("成交序号")]
        [BizControl.GridControls.ColumnWidth(80)]
        [BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.Browsable(true)]
        public int DealNo
        {
            get
            {
                return CacheItem.DealSerialNo;
            }
        }

        [DisplayName("成交编号")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        public string DealConfirmNo
        {
            get
            {
                return CacheItem.DealNo;
            }
        }

        /// <summary>
        /// The process status is a single character drawn through a custom cell image rather than
        /// as text.
        /// </summary>
        [DisplayName("处理状态")]
        [BizControl.GridControls.ColumnWidth(80)]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.CellCustomImage]
        public char OpertateStatus
        {
            get { return CacheItem.ProcessStatus; }
        }

        [DisplayName("处理类型")]
        public char DealtrType
        {
            get { return CacheItem.DealtrType; }
        }

        /// <summary>
        /// The deal status string is also drawn through a custom cell image, like the process
        /// status above.
        /// </summary>
        [DisplayName("成交状态")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [O.BizControl.GridControls.CellCustomImage]
        public string BankdownDealStatus
        {
            get { return CacheItem.BankdownDealStatus; }
        }

        [DisplayName("证券代码")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [O.BizControl.GridControls.ColumnColor((OSkinManager.ColorSetEnum)32)]
        public string StockCode
        {
            get
            {
                return CacheItem.ReportCode;
            }
        }


        /// <summary>
        /// The name is not held in the deal record; it is looked up by StockCode in the client
        /// stock cache on every read, with 5 passed unchanged as the second key argument.
        /// </summary>
        [DisplayName("证券名称")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnColor((OSkinManager.ColorSetEnum)31)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string StockName
        {
            get
            {
                return GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode, 5).StockName;
            }
        }

        /// <summary>
        /// Shows the record's DurationYear value as the repo-days column.
        /// </summary>
        [DisplayName("回购天数")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [BizControl.GridControls.ColumnFont(true)]
        public double HgDays
        {
            get
            {
                return CacheItem.DurationYear;
            }
        }

        [DisplayName("实际占款天数")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [BizControl.GridControls.ColumnFont(true)]
        public int UseDays
        {
            get { return CacheItem.UseDays; }
        }

        /// <summary>
        /// Hidden from the grid, but EntrustDirection uses it to work out the visible direction
        /// column.
        /// </summary>
        [DisplayName("本方交易方向")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(95)]
        public char SelfEnreustDorection
        {
            get { return CacheItem.SelfTradeDir; }
        }

        /// <summary>
        /// Combines the own trade direction with MarketIndicator through BankCommonFunc; the
        /// resulting integer is then turned into display text by dictionary 610403.
        /// </summary>
        [DisplayName("委托方向")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.CellDictionary(610403)]
        [BizControl.GridControls.ColumnWidth(95)]
        public int EntrustDirection
        {
            get { return BankCommonFunc.GetEntrustDirection(SelfEnreustDorection, this.MarketIndicator); }
        }

        /// <summary>
        /// Face balance is divided by 10000 so the column reads in units of ten thousand; for
        /// example 5,000,000 becomes 500 and is shown as 500.0000 with the N4 format.
        /// </summary>
        [DisplayName("成交数量(万元)")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "{0:N4}")]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [BizControl.GridControls.ColumnColor(OSkinManager.ColorSetEnum.Red)]
        public double DealAmount
        {
            get
            {
                return CacheItem.FaceBalance / 10000d;
            }
        }

        /// <summary>
        /// Net price comes straight from DealPrice, while the full price below has its own field in
        /// the record.
        /// </summary>
        [DisplayName("净价价格")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "{0:N4}")]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [O.BizControl.GridControls.ColumnColor(OSkinManager.ColorSetEnum.AssitText)]
        public double NetPrice
        {
            get { return CacheItem.DealPrice; }
        }

        [DisplayName("全价价格")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "{0:N4}")]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(80)]
        [O.BizControl.GridControls.ColumnColor(OSkinManager.ColorSetEnum.AssitText)]
        public double FullPrice
        {
            get { return CacheItem.FullPrice; }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        [DisplayName("成交金额")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "{0:N2}")]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.ColumnColor(OSkinManager.ColorSetEnum.Date)]
        public double DealBalance
        {
            get { return CacheItem.DealBalance; }
        }

        /// <summary>
        /// Maturity yield is passed through as stored and shown with four decimals under a percent
        /// caption; no scaling is done here.
        /// </summary>
        [DisplayName("到期收益率(%)")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "{0:N4}")]
        [BizControl.GridControls.ColumnFont(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        public double Yield
        {
            get { return CacheItem.MatureYield; }
        }

        /// <summary>
        /// 清算速度
        /// </summary>
        [DisplayName("清算速度")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellDictionary(710052)]
        [BizControl.GridControls.ColumnWidth(80)]
        public int ClearSpeed
        {
            get { return CacheItem.ClearSpeed; }
        }

        /// <summary>
        /// 首次结算日期
        /// </summary>
        [DisplayName("首次结算日期")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "0000/00/00")]
        public int FirstSettleDate
        {
            get { return CacheItem.FirstSettleDate; }
        }

        /// <summary>
        /// 到期交割日期
        /// </summary>
        [DisplayName("到期交割日期")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.WholeNumber, "0000/00/00")]
        public int SecondSettleDate
        {
            // Any expire settle date that is zero or negative is shown as 0, so an unset value
            // such as -1 does not reach the date mask.
            get { return CacheItem.ExpireSettleDate > 0 ? CacheItem.ExpireSettleDate : 0; }
        }

        /// <summary>
        /// 首次结算方式
        /// </summary>
        [DisplayName("首次结算方式")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellDictionary(470023)]
        public char FirstSettleType
        {
            // First and expire settle types share dictionary 470023 for their display text.
            get { return CacheItem.FirstSettleType; }
        }

        /// <summary>
        /// 到期结算方式
        /// </summary>
        [DisplayName("到期结算方式")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellDictionary(470023)]
        public char SecondSettleType
        {
            get { return CacheItem.ExpireSettleType; }
        }

        /// <summary>
        /// Hidden from the grid, but EntrustDirection reads it, so it must stay available.
        /// </summary>
        [DisplayName("市场标识")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string MarketIndicator
        {
            get
            {
                return CacheItem.MarketIndicator;
            }
        }

        /// <summary>
        /// Picks the counterparty by own direction: when SelfTradeDir is '1' the seller's trader
        /// name is returned; any other character, including unexpected ones, yields the buyer's
        /// trader name.
        /// </summary>
        [DisplayName("对手方联系人")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string LinkMan
        {
            get
            {
                if (CacheItem.SelfTradeDir == '1')
                {
                    return CacheItem.SaleTraderName;
                }
                else
                {
                    return CacheItem.BuyTraderName;
                }
            }
        }

        /// <summary>
        /// The buyer and seller member codes and short names are plain pass-throughs, hidden by
        /// default.
        /// </summary>
        [DisplayName("买方会员代码")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string BuyerCode
        {
            get { return CacheItem.BuyPartyId; }
        }

        [DisplayName("买方会员简称")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string BuyerName
        {
            get { return CacheItem.BuyPartyName; }
        }

        [DisplayName("卖方会员代码")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string SellerCode
        {
            get { return CacheItem.SalePartyId; }
        }

        [DisplayName("卖方会员简称")]
        [System.ComponentModel.Browsable(false)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string SellerName
        {
            get { return CacheItem.SalePartyName; }
        }

        /// <summary>
        /// Shows the record's error text as the failure reason.
        /// </summary>
        [DisplayName("失败原因")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.ColumnWidth(120)]
        public string FailMsg
        {
            get
            {
                return CacheItem.ErrorInfo;
            }
        }
        /// <summary>
        /// Fund, asset and combination each come as a hidden id column paired with a name column;
        /// the name is looked up from the id each time it is read.
        /// </summary>
        [DisplayName("产品序号")]
        [System.ComponentModel.Browsable(false)]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }

        /// <summary>
        /// Looked up by FundId in the client fund cache on each read; the name is not cached in
        /// this entity.
        /// </summary>
        [DisplayName("产品")]
        [System.ComponentModel.Browsable(false)]
        public string FundName
        {
            get { return GContext.Get<IClientCacheReader>().Fund.GetPK(FundId).FundName; }
        }
        [DisplayName("单元序号")]
        [System.ComponentModel.Browsable(false)]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        /// <summary>
        /// The asset name is marked false for combo floor support, while the combination name below
        /// is marked true.
        /// </summary>
        [BizControl.GridControls.ColumnShowSupportComboFloor(false)]
        [DisplayName("单元")]
        [System.ComponentModel.Browsable(true)]
        public string AssetName
        {
            // Looked up by AssetId in the client asset cache each time the cell is read.
            get { return GContext.Get<IClientCacheReader>().Asset.GetPK(AssetId).AssetName; }
        }

        [DisplayName("组合序号")]
        [System.ComponentModel.Browsable(false)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        [BizControl.GridControls.ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [System.ComponentModel.Browsable(false)]
        public string CombiName
        {
            // Looked up by CombiId in the client combination cache each time the cell is read.
            get { return GContext.Get<IClientCacheReader>().Combi.GetPK(CombiId).CombiName; }
        }

        /// <summary>
        /// Hidden instruction and instruction-stock ids, passed through from the record.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int InsId
        {
            get { return CacheItem.InsId; }
        }

        [System.ComponentModel.Browsable(false)]
        public int InsStockId
        {
            get { return CacheItem.InsStockId; }
        }

        /// <summary>
        /// The deal time is passed through as an integer and kept out of the grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int DealTime
        {
            get { return CacheItem.DealTime; }
        }

        /// <summary>
        /// Overrides the base hook without doing anything, because every value is read straight
        /// from CacheItem.
        /// </summary>
        public override void SetValue()
        {

        }
    }

    /// <summary>
    /// Carries a fund, asset and combination id set as plain values; each starts at 0 and the
    /// setters accept any integer without checks.
    /// </summary>
    public class FundAssetCombiChangeEventArgs
    {
        /// <summary>
        /// Backing fields for the three properties below; they are only read and written through
        /// those accessors.
        /// </summary>
        int fundId;
        int assetId;
        int combiId;
        public int FundId
        {
            get
            {
                return fundId;
            }
            set
            {
                fundId = value;
            }
        }
        public int AssetId
        {
            get
            {
                return assetId;
            }
            set
            {
                assetId = value;
            }
        }
        public int CombiId
        {
            get
            {
                return combiId;
            }
            set
            {
                combiId = value;
            }
        }
    }
}
