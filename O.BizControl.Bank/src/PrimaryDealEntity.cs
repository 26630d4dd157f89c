/*
 * Presents one bank primary-issue deal confirmation, held as an IBankDealConfirmCache item, as a
 * grid row view model. Most properties pass a field of CacheItem straight through. Attributes on
 * each property set the column title, width, visibility, colour, and number or dictionary
 * formatting. Name columns turn ids into text through the IClientCacheReader taken from GContext
 * on each read, so they reflect whatever the client cache holds at that moment. Only the trade
 * rival and linkman records are kept in fields, and they are refetched only while missing or
 * IsNull.
 */
using System.ComponentModel;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 发行成交界面对应实体
    /// </summary>
    public class PrimaryDealEntity : CacheViewModel<IBankDealConfirmCache>
    {
        /// <summary>
        /// Filled on the first read of TradeRival and reused after that; the getter replaces it
        /// only while it is null or its IsNull() reports true.
        /// </summary>
        private ITradeRivalCache _tradeRival;// 交易对手 
        /// <summary>
        /// Filled lazily by the LinkMan getter under the same null-or-IsNull rule as _tradeRival.
        /// </summary>
        private ITradeRivalLinkmanCache _linkMan;// 交易对手联系人
        #region [外键Property]

        /// <summary>
        /// 交易对手缓存
        /// </summary>
        [DisplayName("交易对手缓存")]
        [Browsable(false)]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // A record whose IsNull() is true is handled like no record at all, so a lookup
                // that found nothing is tried again on the next read instead of being kept for
                // good.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    // The key is TradeRivalNo, which reads CacheItem.TradeRivalNo, so the cached
                    // record always comes from this row's own rival number.
                    _tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(TradeRivalNo, false);
                }
                return _tradeRival;
            }
        }

        /// <summary>
        /// 交易对手联系人缓存
        /// </summary>
        [DisplayName("交易对手联系人缓存")]
        [Browsable(false)]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                // The key is LinkManNo, which is CacheItem.ContactId.
                if (_linkMan == null || _linkMan.IsNull())
                    _linkMan = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(LinkManNo, false);
                return _linkMan;
            }
        }



        #endregion
        #region [属性]

        /// <summary>
        /// 交易日
        /// </summary>
        [DisplayName("日期")]
        [ColumnWidth(88)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "0000/00/00")]
        public int BusinessDate
        {
            // The "0000/00/00" mask inserts slashes into the integer, so a value of 12345678 shows
            // as 1234/56/78.
            get { return CacheItem.BusinessDate; }
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [ColumnFont(true)]
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public int DealConfirmNo
        {
            // The deal number column shows CacheItem.RealdealSerialNo under the name
            // DealConfirmNo.
            get { return CacheItem.RealdealSerialNo; }
        }

        /// <summary>
        /// 是否取消
        /// </summary>
        [DisplayName("成交状态")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public char RollbackStatus
        {
            // Unlike FeeDealType, FirstSettleType and BankDealSource, this char column has no
            // CellDictionary attribute.
            get { return CacheItem.RollbackStatus; }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Black, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        public string StockCode
        {
            // The code comes from CacheItem.ReportCode, and StockName uses it as part of its
            // lookup key.
            get { return CacheItem.ReportCode; }
        }

        [ColumnWidth(120)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Blue, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [DisplayName("证券名称")]
        
        public string StockName
        {
            get
            {
                // The key is the pair of StockCode and CacheItem.MarketNo, and nothing is kept
                // between reads, so every read of this column repeats the stock lookup.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode, CacheItem.MarketNo, false).StockName; 
            }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [ColumnWidth(95)]
        [Browsable(true)]
        [CellDictionary(610403)]
        public int EntrustDirection
        {
            get { return CacheItem.EntrustDirection; }
        }


        /// <summary>
        /// 发行面额
        /// </summary>
        [DisplayName("成交数量(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Red, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [ColumnFont(true)]
        [ColumnWidth(100)]
        [Browsable(true)]
        public double DealAmount { get { return CacheItem.FaceBalance / 10000d; } }

        /// <summary>
        /// DealAmount above divides FaceBalance by 10000 to show 万元, so 5000000 becomes 500 and
        /// displays as 500.0000 under N4. DealBalance, by contrast, passes yuan through unchanged
        /// and shows two decimals.
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "{0:N2}")]
        [DisplayName("成交金额(元)")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Gray, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [ColumnWidth(100)]
        public double DealBalance
        {
            // Read straight from the cache item with no scaling.
            get { return CacheItem.DealBalance; }
        }

        /// <summary>
        /// 手续费方式
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(100)]
        [CellDictionary(60117)]
        [DisplayName("手续费方式")]
        public char FeeDealType { get { return CacheItem.FeeDealType; } }

        /// <summary>
        /// 手续费
        /// </summary>
        [DisplayName("手续费")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Gray, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        public double FeeSx
        {
            // Passed through as stored, formatted with two decimals like DealBalance.
            get { return CacheItem.FeeSx; }
        }

        /// <summary>
        /// 缴款日
        /// </summary>
        [DisplayName("缴款日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "0000/00/00")]
        [Browsable(true)]
        [ColumnWidth(100)]
        public int PaymentDate { get { return CacheItem.PaymentDate; } }

        /// <summary>
        /// 结算日
        /// </summary>
        [DisplayName("结算日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "0000/00/00")]
        [ColumnWidth(100)]
        [Browsable(false)]
        public int FirstSettleDate { get { return CacheItem.FirstSettleDate; } }

        /// <summary>
        /// 结算方式
        /// </summary>
        [DisplayName("结算方式")]
        [ColumnWidth(100)]
        [CellDictionary(470023)]
        [Browsable(true)]
        public char FirstSettleType { get { return CacheItem.FirstSettleType; } }

        /// <summary>
        /// 数据来源
        /// </summary>
        [Browsable(true)]
        [DisplayName("数据来源")]
        [CellDictionary(810053)]
        [ColumnWidth(100)]
        public char BankDealSource { get { return CacheItem.BankDealSource; } }

        /// <summary>
        /// 交易对手
        /// </summary>
        [Browsable(false)]
        [DisplayName("交易对手")]
        [ColumnWidth(120)]
        public int TradeRivalNo { get { return CacheItem.TradeRivalNo; } }

        /// <summary>
        /// 交易对手名称
        /// </summary>
        [ColumnWidth(120)]
        [DisplayName("交易对手")]
        [Browsable(true)]
        public string TradeRivalNoText
        {
            get
            {
                // Zero or negative rival numbers give an empty name without touching the cache.
                if (TradeRivalNo > 0)
                {
                    // Goes through the TradeRival property, so the record in _tradeRival is reused
                    // instead of being looked up again.
                    return TradeRival.TraderivalName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 对手方联系人
        /// </summary>
        [Browsable(false)]
        [ColumnWidth(120)]
        [DisplayName("对手方联系人序号")]
        public int LinkManNo { get { return CacheItem.ContactId; } }

        

        /// <summary>
        /// 对手方联系人
        /// </summary>
        [DisplayName("对手方联系人")]
        [ColumnWidth(120)]
        [Browsable(true)]
        public string LinkManNoText
        {
            get
            {
                // Zero or negative contact ids show an empty string and skip the lookup.
                if (LinkManNo > 0)
                {
                    // Unlike TradeRivalNoText, this skips the LinkMan property and its _linkMan
                    // field and queries the linkman cache on every read, keyed by
                    // CacheItem.ContactId, which is the same value as LinkManNo.
                    return GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(CacheItem.ContactId, false).Linkman;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Browsable(false)]
        [DisplayName("交易备注")]
        [ColumnWidth(120)]
        public string Remark
        {
            get { return CacheItem.Remark; }
        }
        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品序号")]
        [Browsable(false)]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }


        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        public string FundName
        {
            get
            {
                // FundId is passed as it stands with no positive check, and the lookup runs again
                // on every read.
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId, false).FundName;
            }
        }



        /// <summary>
        /// 资产 单元
        /// </summary>
        [DisplayName("单元序号")]
        [Browsable(false)]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        /// <summary>
        /// 资产单元名称
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        public string AssetName
        {
            get
            {
                // Like FundName, this is looked up anew on each read by the raw AssetId, with no
                // check on the id.
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId, false).AssetName;
            }
        }



        /// <summary>
        /// 资产组合
        /// </summary>
        [DisplayName("组合序号")]
        [Browsable(false)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }

        }


        /// <summary>
        /// 资产组合,显示的属性
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public string CombiName
        {
            get
            {
                // Looked up on each read by the raw CombiId. ColumnShowSupportComboFloor is true
                // here and false on AssetName.
                return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId, false).CombiName;
            }
        }


        /// <summary>
        /// 指令序号
        /// </summary>
        [ColumnVisible(false)]
        [Browsable(true)]
        [DisplayName("指令序号")]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public int InsId
        {
            // Hidden through ColumnVisible(false) while staying Browsable(true), whereas the other
            // hidden members of this class use Browsable(false).
            get { return CacheItem.InsId; }
        }

        #endregion
        /// <summary>
        /// Left empty, since every property reads CacheItem or the client cache when it is
        /// accessed, so this entity keeps no copied values to set.
        /// </summary>
        public override void SetValue()
        {

        }

    }
}
