/*
 * Wraps one cached bank instruction (IBankInsCache) as a view model whose public properties supply
 * grid columns, with header text, width, colour, number format and visibility taken from each
 * property's attributes. Most columns read through InsStock, the first security row for this InsId
 * fetched lazily from the FixCache reader. When that row is absent they return a placeholder:
 * HT_NullValue for strings, 0 for numbers, or '-' or '1' for some char codes. The
 * interest-rate-swap columns work the same way through RateExchangeInsDetail, falling back to
 * HT_NullValue, 0 or '\0'. Trade rival, stock name and dictionary texts come from GContext cache
 * readers, some kept in private fields. SetValue fills the pledge state (_outRightPledge and
 * _dealedPledgeAmount) that UnDealPledgeAmount reads, so it must run before that column is read.
 */
namespace O.BizControl.Bank
{
    #region using

    using System;
    using System.ComponentModel;
    using O.BizCommon.FixCache;
    using O.BizCommon.Cache;
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using O.Common.Skin;

    #endregion

    /// <summary>
    /// Row model over a single IBankInsCache item. Only a few fields are cached in the instance;
    /// every other value is re-read from CacheItem, InsStock or a cache reader on each get, so the
    /// grid sees current cache contents.
    /// </summary>
    public class BankInsEntity : CacheViewModel<IBankInsCache>
    {
        /// <summary>
        /// Pledge record for this instruction; assigned only in SetValue, and only when
        /// InsDisplayType is 12.
        /// </summary>
        private IPledgedBondInsCache _outRightPledge;
        /// <summary>
        /// Total MortgageAmount of the pledged trades matched by SetValue; stays 0 until SetValue
        /// has run for display type 12.
        /// </summary>
        private double _dealedPledgeAmount;
        /// <summary>
        /// First BankInsStock row for InsId; kept once a non-null row is found and not refetched
        /// afterwards by this instance.
        /// </summary>
        private IBankInsStockCache localInsStockCache;
        /// <summary>
        /// Trade rival looked up by TradeRivalNo; refetched whenever it is null or reports IsNull.
        /// </summary>
        private ITradeRivalCache _tradeRival;
        private ITradeRivalLinkmanCache _linkMan;
        /// <summary>
        /// Cached security name; HT_NullValue and blank both mean "not yet resolved" to StockName.
        /// </summary>
        private string _stockName;
        /// <summary>
        /// Swap detail for InsId; refetched when null or IsNull, otherwise its access time is
        /// refreshed on each read.
        /// </summary>
        private IRateExchangeInsDetailCache _rateExchangeIns;

        /// <summary>
        /// Starting with HT_NullValue makes the first StockName read go to the stock cache instead
        /// of returning an empty name.
        /// </summary>
        public BankInsEntity()
        {
            this._stockName = FixDefine.HT_NullValue;
        }

        [Browsable(false)]
        public IPledgedBondInsCache OutRightPledge
        {
            get { return this._outRightPledge; }
        }

        /// <summary>
        /// The same object as CacheItem, exposed under its interface type; UpdateInsNewFlags casts
        /// it to the concrete BankInsCache to write the flag.
        /// </summary>
        [Browsable(false)]
        public IBankInsCache Entity
        {
            get { return CacheItem; }
        }

        [DisplayName("指令证券列表")] 
        [Browsable(false)]
        public IBankInsStockCache InsStock
        {
            // Every InsStock-based column calls this getter, so a failed lookup is simply retried
            // on the next read until a row appears.
            get
            {
                // Only a null field triggers the lookup; once filled, later changes to the
                // BankInsStock list for this InsId are not picked up by this instance.
                if (localInsStockCache == null)
                {
                    var list = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.Get1(this.InsId);
                    // An empty list, a null list or a null first entry all leave the field null,
                    // which the dependent columns treat as "no security row".
                    if(list != null && list.Count > 0 && list[0] != null)
                    {
                        localInsStockCache = list[0];
                    }
                }

                return localInsStockCache;
            }
        }

        [Browsable(false)]
        [DisplayName("交易对手缓存")]
        public ITradeRivalCache TradeRival
        {
            get 
            {
                // The rival key comes from InsStock, so with no security row TradeRivalNo is 0 and
                // the lookup is made with key 0.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    _tradeRival = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(this.TradeRivalNo);
                }

                return _tradeRival;
            }
        }

        [DisplayName("交易对手联系人缓存")]
        [Browsable(false)]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                if(_linkMan != null)
                {
                    _linkMan.IsNull();
                }

                return _linkMan;
            }
        }

        #region 基本信息

        [DisplayName("日期")]
        [Browsable(false)]
        public int BusinessDate { get { return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Market.GetPK(5).BusinessDate; } }


        [DisplayName("日期")]
        [ColumnWidth(88)]
        [Browsable(true)]
        public string BusinessDateText
        {
            // Pads to eight digits and inserts slashes at 6 and then at 4; inserting at 6 first
            // keeps index 4 valid. For example 12345678 becomes "1234/56/78" and 1234567 becomes
            // "0123/45/67".
            get { return this.BusinessDate.ToString().PadLeft(8, '0').Insert(6, @"/").Insert(4, @"/"); }
        }

        [DisplayName("指令批号")]
        [ColumnFont(true), ColumnWidth(62)]
        [Browsable(true)]
        public int InsBatchSerialNo
        { 
            get { return this.CacheItem.InsBatchSerialNo; }
        }
        
        [DisplayName("指令序号")]
        [ColumnWidth(62)]
        [Browsable(true)]
        [ColumnFont(true)]
        public int InsId
        {
            get
            {
                return this.CacheItem.InsId;
            }
        }

        [ColumnFont(true)]
        [Browsable(false)]
        [ColumnWidth(62)]
        [DisplayName("指令证券序号")]
        public int InsStockId
        {
            get
            {
                // With no security row the id is reported as 1 rather than 0.
                if(this.InsStock == null)
                {
                    return 1;
                }

                return this.InsStock.InsStockId;
            }
        }

        [ColumnWidth(80)]
        [ColumnShowPriorityColumn]
        [DisplayName("优先级")]
        [CellCustomImageAttribute]
        public int InsPriority
        {
            get { return this.CacheItem.InsPriority; }
        }

        [DisplayName("指令状态")]
        [ColumnWidth(69)]
        [Browsable(true)]
        public char InsStatus
        {
            get { return this.CacheItem.InsStatus; }
        }

        [ColumnWidth(67)]
        [CellCustomImageAttribute]
        [DisplayName("新指令")]
        [Browsable(true)]
        public bool IsNewIns
        {
            // Only the flag character '1' counts as new; any other value, including '0', shows as
            // not new.
            get { return this.CacheItem.NewinsFlag == '1'; } 
        }

        [DisplayName("业务分类")]
        [CellDictionary((int)GDictionaryEnum.isIncomeType)]
        [Browsable(true)]
        public int InsDisplayType
        {
            get { return this.CacheItem.InsDisplayType; }
        }

        /// <summary>
        /// Writes '0' when setOld is true and '1' otherwise, which flips IsNewIns accordingly.
        /// Requires the cached item to be a BankInsCache, because the as-cast gives null for any
        /// other implementation.
        /// </summary>
        public void UpdateInsNewFlags(bool setOld)
        {
            (this.Entity as BankInsCache).NewinsFlag = setOld ? '0' : '1';
        }
        #endregion

        #region  证券

        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.TName)]
        [ColumnWidth(90)]
        [ColumnFont(true)]
        public string StockCode
        {
            get
            {
                if (this.InsStock == null) { return FixDefine.HT_NullValue; }
                return this.InsStock.ReportCode;
            }
        }

        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.TCode)]
        [ColumnWidth(90)]
        [Browsable(true)]
        public string StockName
        {
            get
            {
                // Returns the cached name once a real one is held; a blank result from an earlier
                // lookup does not count, so the lookup is repeated on the next read.
                if (!String.IsNullOrWhiteSpace(this._stockName) &&
                     this._stockName != FixDefine.HT_NullValue)
                {
                    return this._stockName;
                }

                // Without a security row the placeholder is returned and nothing is cached, so a
                // row that arrives later still gets its name resolved.
                if (this.InsStock == null) { return FixDefine.HT_NullValue; }

                // Stock is keyed by the pair ReportCode and MarketNo; the name found here is
                // stored in _stockName and reused on later reads.
                this._stockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(this.InsStock.ReportCode, this.InsStock.MarketNo).StockName;
                return this._stockName;
            }
        }

        [DisplayName("委托方向")]
        [CellDictionary((int)GDictionaryEnum.isEntrustProp)]
        [ColumnWidth(95)]
        [Browsable(true)]
        public int EntrustDirectID
        {
            get 
            {
                // 0 means no security row; this value also selects the branches in
                // ExpireSettleType, OwnerRate and RivalRate.
                if (this.InsStock == null) { return 0; }
                return this.InsStock.EntrustDirection;
            }
        }

        [DisplayName("指令价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.TPrice)]
        [ColumnWidth(70)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double InsPrice
        {
            get
            {
                if(this.InsStock == null)
                {
                    return 0.00;
                }

                return this.InsStock.InsPrice;
            }
        }

        [DisplayName("首期交易净价")]
        [ColumnColor(OSkinManager.ColorSetEnum.TFullPrice)]
        [ColumnWidth(100)] 
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        public double FirstNetPrice
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                return this.InsStock.NetPrice;
            }
        }

        [DisplayName("到期交易净价")]
        [ColumnColor(OSkinManager.ColorSetEnum.TFullPrice)]
        [ColumnWidth(100)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        public double ExpireNetPrice
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                return this.InsStock.ExpireNetPrice;
            }
        }

        [DisplayName("回购天数")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double HgDays
        {
            get
            {
                if(this.InsStock == null)
                {
                    return 0.00;
                }

                return this.InsStock.HgDays;
            }
        }

        [DisplayName("首期收益率(%)")]
        [ColumnWidth(100)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [ColumnFont(true)]
        public double FirstYield
        {
            get
            {
                if(this.InsStock == null) { return 0.00; }

                return this.InsStock.FirstYieldRate;
            }
        }

        [DisplayName("到期收益率(%)")]
        [ColumnWidth(110)]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        public double MatureYield
        {
            get
            {
                if(this.InsStock == null) { return 0.00; }
                return this.InsStock.MatureYield;
            }
        }

        [DisplayName("收益率类型")]
        [ColumnWidth(100)]
        [CellDictionary((int)GDictionaryEnum.isIncomeRate)]
        [Browsable(false)]
        public char YieldType
        {
            get
            {
                if (this.InsStock == null) { return '1'; }

                return this.InsStock.YieldRateType;
            }
        }

        [DisplayName("债券全价")]
        [ColumnColor(OSkinManager.ColorSetEnum.TFullPrice)]
        [ColumnWidth(70)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double FullPrice
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                return InsStock.FullPrice;
            }
        }

        [DisplayName("到期交易全价")]
        [ColumnColor(OSkinManager.ColorSetEnum.TFullPrice)]
        [ColumnWidth(70)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double ExpireFullPrice
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                return InsStock.ExpireFullPrice;
            }
        }

        [DisplayName("指令数量(万元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TAmount)]
        [ColumnWidth(110)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double InsAmount
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }

                // The stored amount is divided by 100 for display, e.g. 250000 shows as 2500.0000.
                return this.InsStock.InsAmount / 100.00;
            }
        }

        [DisplayName("指令金额(元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        [ColumnWidth(87)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double InsBalance
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }

                return this.InsStock.InsBalance;
            }
        }

        [DisplayName("到期清算金额(元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        [ColumnWidth(90)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double ExpireSettleBalance
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }

                return this.InsStock.ExpireSettleBalance;
            }
        }


        #region 未完成

        [DisplayName("未完成金额(元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        [ColumnWidth(90)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double UnDealBalance
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                // Remaining balance is instructed minus dealt, e.g. 1000000.00 instructed and
                // 400000.00 dealt gives 600000.00; over-dealing would show a negative value.
                return this.InsStock.InsBalance - this.InsStock.DealBalance;
            }
        }

        [DisplayName("未完成数量(万元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TAmount)]
        [ColumnWidth(121)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double UnDealAmount
        {
            get
            {
                if(this.InsStock == null) { return 0.00; }
                // The difference is taken first and then divided by 100, e.g. InsAmount 50000 and
                // DealAmount 20000 give 300.0000.
                return (double)(this.InsStock.InsAmount - this.InsStock.DealAmount) / 100.00;
            }
        }

        [DisplayName("未完成标的券数量(万元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.TAmount)]
        [ColumnWidth(121)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [Browsable(false)]
        [ColumnFont(true)]
        public double UnDealPledgeAmount
        {
            get
            {
                if (this.InsStock == null) { return 0.00; }
                // Depends on SetValue: OutRightPledge is assigned there for display type 12, and
                // _dealedPledgeAmount holds the sum it computed. With pledge 1000 and matched
                // trades of 300 and 200, this returns 500.
                return this.OutRightPledge.MortgageAmount - _dealedPledgeAmount;
            }
        }

        [DisplayName("完成比例(%)")]
        [ColumnProgressBar(true, 0, 100)]
        [ColumnWidth(85)]
        [Browsable(true)]
        [ColumnFont(true)]
        public int DealProcess
        {
            // Percentage of the instruction that has been dealt, as an integer for a 0 to 100
            // progress bar.
            get
            {
                if (this.InsStock == null)
                {
                    return 0;
                }

                var proccess = 0.0;
                // Display type 12 measures progress by balance (DealBalance over InsBalance);
                // every other type measures it by amount (DealAmount over InsAmount).
                if (this.InsDisplayType == 12)
                {
                    // Both branches pass 2 and WHOLE_HALF_ADJUST to NumberHelper.DoubleDivision,
                    // so the ratio comes back as a fraction rounded by that helper.
                    proccess = NumberHelper.DoubleDivision(this.InsStock.DealBalance, this.InsStock.InsBalance, 2, RoundMode.WHOLE_HALF_ADJUST);
                }
                else
                {
                    proccess = NumberHelper.DoubleDivision(this.InsStock.DealAmount, this.InsStock.InsAmount, 2, RoundMode.WHOLE_HALF_ADJUST);
                }

                // A ratio below 0.01 is raised to 0.01 when any amount has been dealt, so a partly
                // dealt instruction shows at least 1 instead of 0. This check uses DealAmount even
                // in the balance branch.
                if(proccess < 0.01 && this.InsStock.DealAmount > 0.00)
                {
                    proccess = 0.01;
                }

                // The fraction is scaled by 100 and cast to int, which drops any remaining
                // decimals, e.g. 0.37 becomes 37.
                return (int)(proccess * 100.00);
            }
        }

        #endregion

        [DisplayName("首次结算方式")]
        [CellDictionary((int)GDictionaryEnum.isInterestType)]
        [ColumnWidth(69)]
        [Browsable(true)]
        public char FirstSettleType
        {
            get
            {
                if (this.InsStock == null) { return '-'; }
                return this.InsStock.FirstSettleType;
            }
        }

        [DisplayName("到期结算方式")]
        [CellDictionary((int)GDictionaryEnum.isInterestType)]
        [ColumnWidth(69)]
        [Browsable(true)]
        public char ExpireSettleType
        {
            get
            {
                if(this.InsStock == null)
                {
                    return '-';
                }

                // Entrust directions 3 and 4 always report '0', whatever ExpireSettleType the
                // security row holds.
                if(this.EntrustDirectID == 3 ||
                    this.EntrustDirectID == 4 )
                {
                    return '0';
                }

                return this.InsStock.ExpireSettleType;
            }
        }

        [DisplayName("清算速度")]
        [ColumnWidth(69)]
        [CellDictionary((int)GDictionaryEnum.isSpeedType)]
        [Browsable(false)]
        public int ClearSpeed
        {
            get 
            {
                if (this.InsStock == null) { return 0; }
                return (int)InsStock.ClearSpeed;
            }
        }

        [DisplayName("清算速度")]
        [ColumnWidth(69)]
        [Browsable(true)]
        public string ClearSpeedString
        {
            get 
            {
                // Display type 14 shows the placeholder even when a security row exists.
                if (this.InsStock == null || this.InsDisplayType == 14)
                {
                    return FixDefine.HT_NullValue;
                }

                // The numeric ClearSpeed is turned into a string key for the isSpeedType
                // dictionary, and that entry's SubDicName is shown.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK((int)GDictionaryEnum.isSpeedType, this.InsStock.ClearSpeed.ToString()).SubDicName;
            }
        }

        [ColumnWidth(69)]
        [Browsable(false)]
        [DisplayName("交易对手")]
        public int TradeRivalNo
        {
            get
            {
                if(this.InsStock == null)
                {
                    return 0;
                }

                return this.InsStock.TradeRivalNo;
            }
        }

        [DisplayName("联系人序号")]
        [Browsable(false)]
        public int LinkManNo
        {
            get 
            {
                if(this.InsStock == null)
                {
                    return 0;
                }

                return this.InsStock.ContactId;
            }
        }

        [ColumnWidth(69)]
        [Browsable(true)]
        [DisplayName("交易对手")]
        public string TradeRivalNoText
        {
            get
            {
                // The rival name is looked up only for a positive rival number; otherwise the cell
                // is an empty string rather than HT_NullValue.
                if(this.TradeRivalNo > 0)
                {
                    return this.TradeRival.TraderivalName;
                }

                return string.Empty;
            }
        }

        [DisplayName("联系人")]
        [Browsable(true)]
        public string LinkManNoText
        {
            get
            {
                if(this.LinkManNo > 0)
                {
                    // Looks up the linkman directly by ContactId on every read instead of going
                    // through the LinkMan property or its field.
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(this.InsStock.ContactId).Linkman;
                }

                return string.Empty;
            }
        }

        [DisplayName("总费用")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double TotalFee
        {
            get 
            {
                if(this.InsStock == null)
                {
                    return 0.00;
                }

                return this.InsStock.TotalFee;
            }
        }

        [ColumnWidth(109)]
        [CellTranslate(typeof(IOperatorCacheTable), "OperatorName", "DirectOperator")]
        [Browsable(true)]
        [DisplayName("下达人")]
        public int DirectOperator
        {
            get { return this.CacheItem.DirectOperator; }
        }

        [DisplayName("成交状态")]
        [ColumnWidth(69)]
        [Browsable(true)]
        public string InsDealStatus
        {
            get
            {
                if (this.InsStock == null) { return FixDefine.HT_NullValue; }
                // InsDealStatus is converted to a string key for the isInsDealStatus dictionary,
                // and that entry's SubDicName is the cell text.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK((int)GDictionaryEnum.isInsDealStatus, this.InsStock.InsDealStatus.ToString()).SubDicName;
            }
        }
        #endregion

        #region 利率互换部分

        [Browsable(false)]
        [DisplayName("利率互换指令明细缓存")]
        public IRateExchangeInsDetailCache RateExchangeInsDetail
        {
            get
            {
                // The second GetPK argument is passed as true. When a live entry is already held,
                // RefreshAccessTime is called on it instead of fetching it again.
                if(this._rateExchangeIns == null || this._rateExchangeIns.IsNull())
                {
                    this._rateExchangeIns = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().RateExchangeInsDetail.GetPK(this.InsId, true);
                }
                else
                {
                    this._rateExchangeIns.RefreshAccessTime();
                }

                return _rateExchangeIns;
            }
        }

        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("名义本金(万元)")]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        public double NotionalPrincipalBalance
        {
            get 
            {
                // Every swap column repeats this check, so an instruction without swap detail
                // shows 0, '\0' or HT_NullValue in all of them.
                if(this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0.00;
                }

                // The stored principal is divided by 10000 for display, e.g. 5000000 shows as
                // 500.0000.
                return this.RateExchangeInsDetail.NotionalPrincipalBalance / 10000.00;
            }
        }

        [DisplayName("互换期限")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isExchangeRateTenor)]
        [Browsable(true)]
        public string IrsLimitTime
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return FixDefine.HT_NullValue;
                }

                return this.RateExchangeInsDetail.IrsLimitTime;
            }
        }

        [DisplayName("起息日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int NextCalcDate
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.NextCalDate;
            }
        }

        [DisplayName("到期日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int ExpireDate
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.ExpireDate;
            }
        }

        [DisplayName("首期起息日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int FirstValueDate
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.IrsFirstBeginDate;
            }
        }

        [DisplayName("本方利率")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [ColumnFont(true)]
        public double OwnerRate
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0.00;
                }

                // The scale depends on the entrust direction: 140 multiplies by 100 and any other
                // value by 10000. For example a stored 0.025 shows as 2.5 or as 250.
                if(this.EntrustDirectID == 140)
                {
                    return this.RateExchangeInsDetail.OwnerRate * 100.00;
                }

                return this.RateExchangeInsDetail.OwnerRate * 10000.00; 
            }
        }

        [DisplayName("本方利率类型")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isExchangeRateType)]
        [Browsable(true)]
        public char OwnerRateType
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    // Char swap columns fall back to '\0', string columns to HT_NullValue, and
                    // date columns to 0.
                    return '\0';
                }

                return this.RateExchangeInsDetail.OwnerRateType;
            }
        }

        [DisplayName("本方计息天数调整")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isdCalculateDays)]
        [Browsable(true)]
        public char OwnerCalcDaysType
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.OwnerCalcDaysType;
            }
        }

        [DisplayName("本方计息方法")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalculateType)]
        [Browsable(true)]
        public char OwnerCalcMethod
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.OwnerCalcMethod;
            }
        }

        [DisplayName("本方计息基准")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalendarType)]
        [Browsable(true)]
        public char OwnerDaytype
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.OwnerDaytype;
            }
        }

        [DisplayName("本方首期定期支付日期")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int OwnerFirstPayDate
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.OwnerFirstPayDate;
            }
        }

        [DisplayName("本方首次利率确定日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int OwnerFirstRateDate
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.OwnerFirstRateDate;
            }
        }

        [DisplayName("本方重置频率")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalculateFrequency)]
        [Browsable(true)]
        public string IrsOwnerRatePeriod
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return FixDefine.HT_NullValue;
                }

                return this.RateExchangeInsDetail.IrsOwnerRatePeriod;
            }
        }

        [DisplayName("本方支付日调整")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isdPayDayType)]
        [Browsable(true)]
        public char OwnerPayDateType
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.OwnerPayDateType;
            }
        }

        [DisplayName("本方支付周期")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isPayCycle)]
        [Browsable(true)]
        public string IrsOwnerPayPeriod
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return FixDefine.HT_NullValue;
                }

                return this.RateExchangeInsDetail.IrsOwnerPayPeriod;
            }
        }

        [DisplayName("对手方利率")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N4}")]
        [ColumnFont(true)]
        public double RivalRate
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0.00;
                }

                // Same scaling as OwnerRate, but keyed on direction 141: 141 multiplies by 100 and
                // every other direction by 10000.
                if(this.EntrustDirectID == 141)
                {
                    return this.RateExchangeInsDetail.RivalRate * 100.00;
                }

                return this.RateExchangeInsDetail.RivalRate * 10000.00; 
            }
        }

        [DisplayName("对手方利率类型")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isExchangeRateType)]
        [Browsable(true)]
        public char RivalRateType
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.RivalRateType;
            }
        }

        [DisplayName("对手方计息天数调整")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isdCalculateDays)]
        [Browsable(true)]
        public char RivalCalcDaysType
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.RivalCalcDaysType;
            }
        }

        [DisplayName("对手方计息方法")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalculateType)]
        [Browsable(true)]
        public char RivalCalcMethod
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.RivalCalcMethod;
            }
        }

        [DisplayName("对手方计息基准")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalendarType)]
        [Browsable(true)]
        public char RivalDaytype
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.RivalDaytype;
            }
        }

        [DisplayName("对手方首期定期支付日期")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int RivalFirstPayDate
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.RivalFirstPayDate;
            }
        }

        [DisplayName("对手方首次利率确定日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        public int RivalFirstRateDate
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return 0;
                }

                return this.RateExchangeInsDetail.RivalFirstRateDate;
            }
        }

        [DisplayName("对手方重置频率")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isCalculateFrequency)]
        [Browsable(true)]
        public string IrsRivalRatePeriod
        {
            get
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return FixDefine.HT_NullValue;
                }

                return this.RateExchangeInsDetail.IrsRivalRatePeriod;
            }
        }

        [DisplayName("对手方支付日调整")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isdPayDayType)]
        [Browsable(true)]
        public char RivalPayDateType
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return '\0';
                }

                return this.RateExchangeInsDetail.RivalPayDateType;
            }
        }

        [DisplayName("对手方支付周期")]
        [ColumnWidth(80)]
        [CellDictionary((int)GDictionaryEnum.isPayCycle)]
        [Browsable(true)]
        public string IrsRivalPayPeriod
        {
            get 
            {
                if (this.RateExchangeInsDetail == null || this.RateExchangeInsDetail.IsNull())
                {
                    return FixDefine.HT_NullValue;
                }

                return this.RateExchangeInsDetail.IrsRivalPayPeriod;
            }
        }
        #endregion

        [DisplayName("开始日期")]
        [ColumnWidth(78)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        [Browsable(true)]
        public int BeginDate
        {
            // Start and end dates come from the instruction item itself, not from InsStock, so
            // they are shown even without a security row.
            get { return this.CacheItem.InsBeginDate;  }
        }

        [DisplayName("结束日期")]
        [ColumnWidth(78)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "0000/00/00")]
        [Browsable(true)]
        public int EndDate
        {
            get { return this.CacheItem.InsEndDate; }
        }

        [DisplayName("产品")]
        [ColumnWidth(92)]
        [CellTranslate(typeof(IFundCacheTable),"FundName")]
        [Browsable(true)]
        public int FundId
        {
            get { return this.CacheItem.FundId; }
        }

        [DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [Browsable(true)]
        public int AssetId
        {
            get { return this.CacheItem.AssetId; }
        }

        [DisplayName("组合")]
        [ColumnWidth(135)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            get { return this.CacheItem.CombiId; }
        }

        [DisplayName("指令备注")]
        [ColumnWidth(109)]
        [Browsable(true)]
        public string InsRemark
        {
            get { return this.CacheItem.Remark; }
        }

        [DisplayName("首期结算日期")]
        [ColumnWidth(109)]
        [Browsable(false)]
        public int FirstSettleDate
        {
            // Unlike most InsStock columns, this getter and ExpireSettleDate read InsStock with no
            // placeholder, so they assume a security row is present.
            get { return this.InsStock.FirstSettleDate; }
        }

        [DisplayName("到期结算日期")]
        [ColumnWidth(109)]
        [Browsable(false)]
        public int ExpireSettleDate
        {
            get { return this.InsStock.ExpireSettleDate; }
        }

        [DisplayName("手续费方式")]
        [ColumnWidth(100)]
        [CellDictionary((int)GDictionaryEnum.isFeeChargeType)]
        [Browsable(true)]
        public char FeeDealType
        {
            get 
            {
                // '-' is the fallback code for a missing row, the same as FirstSettleType and
                // ExpireSettleType.
                if(this.InsStock == null)
                {
                    return '-';
                }

                return this.InsStock.FeeDealType;
            }
        }

        [DisplayName("手续费")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Rate, "{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.TBalance)]
        [Browsable(true)]
        [ColumnFont(true)]
        public double FeeSx
        {
            get 
            {
                if(this.InsStock == null)
                {
                    return 0.00;
                }

                return this.InsStock.FeeSx;
            }
        }

        [DisplayName("缴款日期")]
        [ColumnWidth(109)]
        [Browsable(true)]
        public int PaymentDate
        {
            get
            {
                // 0 stands for "no payment date" when no security row exists.
                if (this.InsStock == null) { return 0; }
                return this.InsStock.PaymentDate;
            }
        }

        /// <summary>
        /// Recomputes the pledge state used by UnDealPledgeAmount; for any display type other than
        /// 12 it leaves both fields untouched.
        /// </summary>
        public override void SetValue()
        {
            if(this.InsDisplayType == 12)
            {
                // The pledge record is searched for only when none is held or the held one reports
                // IsNull, so a live record is reused across calls.
                if(this._outRightPledge == null || this._outRightPledge.IsNull())
                {
                    // Takes the PledgedBondIns entry with MortgageType '2' whose InsId equals this
                    // instruction's; the Find call decides which one is returned if several match.
                    this._outRightPledge = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondIns.Find(p =>
                    {
                        if(p.MortgageType == '2' && p.InsId == this.InsId)
                        {
                            return true;
                        }

                        return false;
                    });
                }

                // Collects this instruction's deal confirmations whose RollbackStatus is '0';
                // deals with any other status do not add to the dealt pledge total.
                var deals = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm.FindAll(p =>
                     {
                         if(p.InsId == this.InsId && p.RollbackStatus == '0')
                         {
                             return true;
                         }

                         return false;
                     });

                // The running sum restarts at zero on every call, so repeated SetValue calls
                // replace the total instead of adding to it.
                double proccess = 0.00;
                foreach(var deal in deals)
                {
                    // Each deal is linked to a PledgedBondTrade with MortgageType '2' through
                    // RealdealSerialNo.
                    var pt2 = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondTrade.Find(p =>
                         {
                             if(p.MortgageType == '2' && p.RealdealSerialNo == deal.RealdealSerialNo)
                             {
                                 return true;
                             }

                             return false;
                         });

                    // A deal with no matching trade, or one whose trade reports IsNull, adds
                    // nothing. With matches of 300 and 200 the total becomes 500.
                    if(pt2 != null && !pt2.IsNull())
                    {
                        proccess += pt2.MortgageAmount;
                    }
                }

                // Stored for UnDealPledgeAmount; with no matching deals the total is 0, so the
                // whole pledge amount shows as undealt.
                this._dealedPledgeAmount = proccess;
            }
        }
    }
}
