/*
 * Builds the group row of the instruction trade screen's tree. One row sums up a batch of
 * instruction detail rows (Detail) and their per-security child cache items (InsStockList).
 * SetValue is the only place that computes anything. It runs a fixed sequence of Set methods that
 * store each display value in a private field, and the public getters then only return those
 * fields. Most fields use one pattern: scan the children, keep the first value, write "*" as soon
 * as any child differs, write "--" when nothing was found, and otherwise show the shared value or
 * its name looked up in the client cache. Quantities are summed instead, and balance-driven
 * directions and ETF combo units get special handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using O.BizCommon.H5Service;

using O.Common.GlobalContext;
using O.Common.Public;

using O.EquityCommon;

using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// Group node whose rows are instruction-stock child caches under instruction caches. Apart
    /// from Selected and the constant members, every value it exposes is either read from
    /// DefaultValue or stored by SetValue, so the row reads as empty or fails until SetValue has
    /// run.
    /// </summary>
    public class ComboInsGroupEntity : DetailCacheTreeGroupModelForEquity<IEquityInsStockCache, IEquityInsCache>, IComboInsEntity, ITreeModelForEquity
    {
        /// <summary>
        /// The row key is the batch serial number of the first detail, so every instruction in the
        /// batch maps to one group key. It reads DefaultValue, which stays null until SetValue
        /// runs, so reading it earlier throws a NullReferenceException.
        /// </summary>
        public override string PrimaryKey
        {
            get { return DefaultValue.CacheItem.InsBatchSerialNo.ToString(); }
        }

        /// <summary>
        /// This constant is the same for every group row, whatever the batch holds.
        /// </summary>
        public override string ParentKey
        {
            get { return "0"; }
        }

        /// <summary>
        /// Constant true, which separates this aggregate row from per-instruction rows that expose
        /// the same IComboInsEntity members.
        /// </summary>
        public bool IsGroupLine
        {
            get { return true; }
        }

        /// <summary>
        /// Plain UI-held state. SetValue never touches it, so it survives a recompute.
        /// </summary>
        public string Selected { get; set; }

        /// <summary>
        /// Reads the batch serial number from the first detail. IsInsExport passes it to
        /// PackageInsExport.
        /// </summary>
        public int BatchSerialNo
        {
            get { return DefaultValue.CacheItem.InsBatchSerialNo; }
        }

        /// <summary>
        /// Comes only from the first detail. The other instruction ids in the group are not
        /// exposed; InsIdStr shows a count instead.
        /// </summary>
        public int InsId
        {
            get { return DefaultValue.CacheItem.InsId; }
        }

        /// <summary>
        /// A group has no single instruction id, so this shows the number of detail rows in the
        /// label; three details give "--以下3条委托--".
        /// </summary>
        public string InsIdStr
        {
            get { return String.Format("--以下{0}条委托--", Detail.Count); }
        }

        public bool IsNewIns { get { return _isNewIns; } }

        /// <summary>
        /// Turns the flag stored by SetIsNewIns into the text "1" or "0" for display and sorting.
        /// </summary>
        public string IsNewInsText
        {
            get
            {
                if (!IsNewIns)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
        }

        public int InsPriority
        {
            get { return DefaultValue.CacheItem.InsPriority; }
        }

        /// <summary>
        /// Computed on every read rather than stored by SetValue, so it follows the live export
        /// package state. The batch lookup runs only for InsType '2'.
        /// </summary>
        public bool IsInsExport
        {
            get
            {
                if (InsType != '2')
                {//非新股类型指令
                    return false;
                }

                return PackageInsExport.InstanceLocal.FindInsBatchNo(BatchSerialNo);
            }
        }

        /// <summary>
        /// Three states: "--" when the InsType check fails, otherwise exported or not exported,
        /// depending on whether PackageInsExport finds the batch number.
        /// </summary>
        public string IsInsExportText
        {
            get
            {
                if (InsType != '2')
                {//非新股类型指令
                    return "--";
                }

                if (IsInsExport)
                {
                    return "已导出";
                }
                else
                {
                    return "未导出";
                }
            }
        }

        public string InsStatusName { get { return _insStatusName; } }

        public int MarketNo { get { return _marketNo; } }
        public string MarketName { get { return _marketName; } }

        public string StockCode { get { return _stockCode; } }
        public string StockName { get { return _stockName; } }

        public int EntrustDirectID { get { return _entrustDirectID; } }
        public string EntrustDirection { get { return _entrustDirection; } }

        /// <summary>
        /// Taken from the first detail only. IsInsExport and IsInsExportText branch on it.
        /// </summary>
        public char InsType { get { return DefaultValue.CacheItem.InsType; } }

        /// <summary>
        /// At group level the numeric price is the constant 0. The shown price is the text built by
        /// SetInsPriceText.
        /// </summary>
        public double InsPrice
        {
            get
            {
                return 0;
            }
        }

        public string InsPriceText { get { return _insPriceText; } }

        public double InsAmount { get { return _insAmount; } }
        /// <summary>
        /// Zero becomes "--". Any other value goes through NumberHelper with the "0" pattern and
        /// RoundMode.Round.
        /// </summary>
        public string InsAmountText
        {
            get
            {
                if (InsAmount != 0)
                {
                    return NumberHelper.DisplayFormat(Convert.ToDecimal(InsAmount), NumberDisplayFormat.NoLarge, "0", RoundMode.Round);
                }
                else
                {
                    return "--";
                }
            }
        }
        public double InsBalance { get { return _insBalance; } }
        public double LastPrice { get { return _lastPrice; } }
        public string LastPriceText { get { return _lastPriceText; } }
        public double PreClosePrice { get { return _preClosePrice; } }
        public string TradeStatusText { get { return _tradeStatusText; } }

        public double EntrustProcess { get { return _entrustProcess; } }
        /// <summary>
        /// Turns the stored ratio into an integer percent by truncation, so 0.456 gives 45. A small
        /// positive ratio such as 0.004 truncates to 0 and is raised to 1, so any started progress
        /// never shows as an empty bar.
        /// </summary>
        public int EntrustProcessBar
        {
            get
            {
                int intEntrustProcess = (int)(EntrustProcess * 100);
                if (intEntrustProcess == 0 && EntrustProcess > 0)
                {
                    intEntrustProcess = 1;
                }

                return intEntrustProcess;
            }
        }
        public string EntrustProcessText { get { return _entrustProcessText; } }
        
        public double DealProcess { get { return _dealProcess; } }
        /// <summary>
        /// Same conversion as EntrustProcessBar: 0.999 gives 99, and 0.002 is raised from 0 to 1.
        /// </summary>
        public int DealProcessBar
        {
            get
            {
                int intDealProcess = (int)(DealProcess * 100);
                if (intDealProcess == 0 && DealProcess > 0)
                {
                    intDealProcess = 1;
                }

                return intDealProcess;
            }
        }
        public string DealProcessText { get { return _dealProcessText; } }

        public double UnEntrustAmount { get { return _unEntrustAmount; } }
        /// <summary>
        /// When every child is balance-driven, the share amounts summed by SetUnEntrustAmount are
        /// all zero by design, so "--" is shown instead of a formatted 0.
        /// </summary>
        public string UnEntrustAmountText
        {
            get
            {
                if (AllEntrustByBalance())
                {
                    return "--";
                }

                return NumberHelper.DisplayFormat(Convert.ToDecimal(UnEntrustAmount), NumberDisplayFormat.NoLarge, "0", RoundMode.Round);
            }
        }
        public double InsFillAmount { get { return _insFillAmount; } }
        public string InsFillAmountText
        {
            get
            {
                if (AllEntrustByBalance())
                {
                    return "--";
                }

                return NumberHelper.DisplayFormat(Convert.ToDecimal(InsFillAmount), NumberDisplayFormat.NoLarge, "0", RoundMode.Round);
            }
        }
        public double EntrustAmount { get { return _entrustAmount; } }
        /// <summary>
        /// Same balance-driven guard as UnEntrustAmountText. Otherwise the value from
        /// SetEntrustAmount is formatted with the "0" pattern.
        /// </summary>
        public string EntrustAmountText
        {
            get
            {
                if (AllEntrustByBalance())
                {
                    return "--";
                }

                return NumberHelper.DisplayFormat(Convert.ToDecimal(EntrustAmount), NumberDisplayFormat.NoLarge, "0", RoundMode.Round);
            }
        }
        public double DealAmount { get { return _dealAmount; } }
        /// <summary>
        /// Same guard. The value comes from SetDealAmount, where balance-driven children add
        /// nothing.
        /// </summary>
        public string DealAmountText
        {
            get
            {
                if (AllEntrustByBalance())
                {
                    return "--";
                }

                return NumberHelper.DisplayFormat(Convert.ToDecimal(DealAmount), NumberDisplayFormat.NoLarge, "0", RoundMode.Round);
            }
        }

        public double UnEntrustBalance { get { return _unEntrustBalance; } }
        /// <summary>
        /// Uses plain double.ToString without a pattern. Zero becomes "--", and a negative
        /// remainder is still shown with its sign.
        /// </summary>
        public string UnEntrustBalanceText
        {
            get
            {
                if (UnEntrustBalance != 0)
                {
                    return UnEntrustBalance.ToString();
                }
                else
                {
                    return "--";
                }
            }
        }

        public double EntrustBalance { get { return _entrustBalance; } }
        /// <summary>
        /// Only zero is replaced by "--". Any other sum from SetEntrustBalance is shown
        /// unformatted.
        /// </summary>
        public string EntrustBalanceText
        {
            get
            {
                if (EntrustBalance != 0)
                {
                    return EntrustBalance.ToString();
                }
                else
                {
                    return "--";
                }
            }
        }

        public double DealBalance { get { return _dealBalance; } }

        public double DealAvgPrice { get { return 0; } }
        public string DealAvgPriceText { get { return _dealAvgPriceText; } }
        public string EndDate { get { return _endDate; } }
        public string BeginDate { get { return _beginDate; } }

        public int FundId { get { return _fundId; } }
        public string FundName { get { return _fundName; } }
        public string AssetName { get { return _assetName; } }
        public string CombiName { get { return _combiName; } }

        public string PersonDirectName { get { return _personDirectName; } }
        public string Remark { get { return _remark; } }

        private string _TargetCombiName;
        /// <summary>
        /// On the first read, null or whitespace is replaced by "--" and written back to the field,
        /// so later reads return the stored placeholder without checking again.
        /// </summary>
        public string TargetCombiName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this._TargetCombiName))
                {
                    this._TargetCombiName = "--";
                }

                return this._TargetCombiName;
            }
        }

        private string _TargetAssetName;
        /// <summary>
        /// Same lazy "--" substitution as TargetCombiName, applied to its own backing field.
        /// </summary>
        public string TargetAssetName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this._TargetAssetName))
                {
                    this._TargetAssetName = "--";
                }

                return this._TargetAssetName;
            }
        }

        /// <summary>
        /// The first Detail entry, captured once by SetValue. InsId, BatchSerialNo, InsPriority,
        /// InsType and PrimaryKey reflect only this instruction, even when the batch holds several.
        /// </summary>
        public DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> DefaultValue { get { return _defaultValue; } }
        #region 实体字段使用值
        /// <summary>
        /// Assigned only while null. A later SetValue keeps the entry captured first, even if
        /// Detail has been reordered since.
        /// </summary>
        private DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> _defaultValue;

        //行情
        private IEtfBaseInfoQueryCache _etfCache2;
        private IQuotationCache H5Quote { get { return _h5Quote; } }
        /// <summary>
        /// Quote snapshot for the one security that all children share. SetH5Quote sets it to null
        /// when the list is empty or the children span more than one market and report code pair.
        /// The last-price and pre-close setters read it.
        /// </summary>
        private IQuotationCache _h5Quote;

        /// <summary>
        /// Alias for the base class child list. Every per-security Set method iterates it, so its
        /// contents when SetValue runs decide all the aggregates.
        /// </summary>
        private List<IEquityInsStockCache> InsStockList { get { return this.ChildCacheItemList; } }

        /// <summary>
        /// Set by SetIsNewIns: true when at least one detail carries the new-instruction flag.
        /// </summary>
        private bool _isNewIns;

        //内部方法
        private IEtfBaseInfoQueryCache GetEtfCache()
        {
            //取关联的ETF
            string etfStack = "";
            // The lookup uses the group's aggregated MarketNo and StockCode, not a child's values.
            // So SetMakretNo and SetStockCode must already have run, and in a mixed group the keys
            // are -1 and "*". When no ETF row matches, the stock code itself is used as the report
            // code.
            IEtfBaseInfoCache cacheEtfInfo = GContext.Get<IClientCacheReader>().EtfBaseInfo.Find(p => p.MarketNo == MarketNo && p.EtfCode1 == StockCode);

            if (cacheEtfInfo == null || cacheEtfInfo.IsNull())
            {
                etfStack = StockCode;
            }
            else
            {
                etfStack = cacheEtfInfo.ReportCode;
            }

            // The first non-null result is kept. Later calls only refresh its access time and do
            // not fetch again, even if the computed report code has changed.
            if (_etfCache2 == null || _etfCache2.IsNull())
            {
                // The trailing true is passed through unchanged to the cache's GetPK. The amount
                // setters check the returned object with IsNull() and EtfReportUnit before
                // dividing by it.
                _etfCache2 = GContext.Get<IClientCacheReader>().EtfBaseInfoQuery.GetPK(MarketNo, etfStack, true);
            }
            else
            {
                _etfCache2.RefreshAccessTime();
            }

            return _etfCache2;
        }

        private bool _allEntrustByBalance;//组合下全部指令金额指令--用于界面"委托金额"、"委托数量"全部显示"--"
        private bool AllEntrustByBalance()
        {
            return _allEntrustByBalance;
        }

        //方法
        private string getValue(string value)
        {
            // Null, empty or whitespace-only text becomes the "--" placeholder. Every name lookup
            // below passes its result through here, except the market name.
            if (string.IsNullOrWhiteSpace(value))
            {
                return "--";
            }
            else
            {
                return value;
            }
        }

        private string getValue(IEnumerable<string> values)
        {
            if (values == null || values.Count() == 0)
            {
                return "--";
            }
            else if (values.Count() > 1)
            {
                return "*";
            }
            else
            {
                return values.First();
            }
        }
        #endregion

        /// <summary>
        /// Works out whether every child shares one market and report code pair. The first child
        /// with a non-empty code sets the pair. If a later child differs, the pair is cleared and
        /// the loop stops, so children (A,"X"),(A,"X") keep "X" and (A,"X"),(B,"Y") end with no
        /// quote. An existing snapshot is not requested again; only its access time is refreshed.
        /// </summary>
        private void SetH5Quote()
        {
            //用于设置"最新价"和"涨幅"的行情
            int marketNo = 0;
            string stockCode = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (stockCode == "")
                {
                    marketNo = cacheInsStock.MarketNo;
                    stockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (stockCode == cacheInsStock.ReportCode
                        && marketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        // Clearing both values before the break is what makes the check after the
                        // loop treat a mixed group the same as an empty one.
                        marketNo = 0;
                        stockCode = "";
                        break;
                    }
                }
            }

            // With no single security, the snapshot is dropped. The last-price setters then see
            // null and fall back to 0 or "--".
            if (stockCode == "")
            {
                _h5Quote = null;
                return;
            }

            if (_h5Quote == null)
            {
                // Only runs when no snapshot is held yet. The market number and report code come
                // from the scan above.
                _h5Quote = GContext.Get<IH5Service>().GetSnapShot(stockCode, marketNo, false, ProxyQuotationType.ASE, true);
            }
            else
            {
                _h5Quote.RefreshAccessTime();
            }
        }

        /// <summary>
        /// True only when the list is non-empty and every child's direction is balance-driven. An
        /// empty list gives false, so the amount texts still show formatted zeros.
        /// </summary>
        private void SetAllEntrustByBalance()
        {
            if (InsStockList == null || InsStockList.Count == 0)
            {
                _allEntrustByBalance = false;
                return;
            }

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                // One amount-driven child is enough to make the flag false, and the loop stops
                // there.
                if (!ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection))
                {
                    _allEntrustByBalance = false;
                    return;
                }
            }

            _allEntrustByBalance = true;
        }

        private void SetIsNewIns()
        {
            // True as soon as any detail has NewinsFlag '1'; the other details are not checked
            // after that.
            this._isNewIns = Detail.Exists(o => o.CacheItem.NewinsFlag == '1');
        }
        private string _insStatusName;
        /// <summary>
        /// Compares InsStatus across Detail, using the space character as the "not yet seen"
        /// marker. Mixed statuses give "*", no details give "--", and one shared status is looked
        /// up in the dictionary under key 310004 with the status character as its code.
        /// </summary>
        private void SetInsStatusName()
        {
            char lastInsStatus = ' ';
            string insStatusName = "";

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastInsStatus == ' ')
                {
                    lastInsStatus = cacheInsGroup.CacheItem.InsStatus;
                }
                else
                {
                    if (lastInsStatus == cacheInsGroup.CacheItem.InsStatus)
                    {
                        continue;
                    }
                    else
                    {
                        // The first differing status ends the scan, so later details do not change
                        // the "*" result.
                        _insStatusName = "*";
                        return;
                    }
                }
            }

            if (lastInsStatus == ' ')
            {
                _insStatusName = "--";
                return;
            }

            // The GetPK result is dereferenced at once. A blank SubDicName then falls back to "--"
            // through getValue.
            insStatusName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(310004, lastInsStatus.ToString(), false).SubDicName;
            _insStatusName = getValue(insStatusName);
        }

        private int _marketNo;
        /// <summary>
        /// Uses 0 as the unset marker, so a child whose MarketNo is 0 counts as not seen. A mixed
        /// list and an empty list both give -1, which is the value GetEtfCache later uses as its
        /// market key.
        /// </summary>
        private void SetMakretNo()
        {
            int lastMarketNo = 0;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastMarketNo == 0)
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                }
                else
                {
                    if (lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _marketNo = -1;
                        return;
                    }
                }
            }

            if (lastMarketNo == 0)
            {
                _marketNo = -1;
                return;
            }
            else
            {
                _marketNo = lastMarketNo;
            }
        }

        private string _marketName;
        /// <summary>
        /// Does the same market scan as SetMakretNo, but writes text: "*" for mixed markets, "--"
        /// for none or an unknown market. Otherwise it writes the cached MarketName as stored,
        /// without the getValue blank check.
        /// </summary>
        private void SetMakretName()
        {
            int lastMarketNo = 0;
            string marketName = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastMarketNo == 0)
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                }
                else
                {
                    if (lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _marketName = "*";
                        return;
                    }
                }
            }

            if (lastMarketNo == 0)
            {
                _marketName = "--";
                return;
            }

            IMarketCache cacheMarket = GContext.Get<IClientCacheReader>().Market.GetPK(lastMarketNo, false);
            if (cacheMarket == null || cacheMarket.IsNull())
            {
                _marketName = "--";
                return;
            }
            else
            {
                marketName = cacheMarket.MarketName;
                _marketName = marketName;
            }
        }

        private string _stockCode;
        /// <summary>
        /// Compares the code together with its market, so the same report code on two markets
        /// counts as mixed and gives "*". GetEtfCache also reads this field as its code key.
        /// </summary>
        private void SetStockCode()
        {
            int lastMarketNo = 0;
            string lastStockCode = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastStockCode == "")
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                    lastStockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (lastStockCode == cacheInsStock.ReportCode
                        && lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _stockCode = "*";
                        return;
                    }
                }
            }

            if (lastStockCode == "")
            {
                _stockCode = "--";
                return;
            }
            else
            {
                _stockCode = lastStockCode;
            }
        }

        private string _stockName;
        /// <summary>
        /// Uses the same pair test as SetStockCode, then looks up the stock cache by code and
        /// market. A missing cache entry or a blank name shows as "--".
        /// </summary>
        private void SetStockName()
        {
            int lastMarketNo = 0;
            string lastStockCode = "";
            string stockName = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastStockCode == "")
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                    lastStockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (lastStockCode == cacheInsStock.ReportCode
                        && lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _stockName = "*";
                        return;
                    }
                }
            }

            if (lastStockCode == "")
            {
                _stockName = "--";
                return;
            }

            IStockCache stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(lastStockCode, lastMarketNo, false);
            if (stockCache == null || stockCache.IsNull())
            {
                _stockName = "--";
                return;
            }
            else
            {
                stockName = stockCache.StockName;
            }

            _stockName = getValue(stockName);
        }

        private int _entrustDirectID;
        /// <summary>
        /// Uses -1 as the unset marker, so an empty list and a mixed list both leave -1.
        /// SetDealAvgPriceText reads this value through EntrustDirectID, so this must run first.
        /// </summary>
        private void SetEntrustDirectID()
        {
            int lastEntrustDirection = -1;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastEntrustDirection == -1)
                {
                    lastEntrustDirection = cacheInsStock.EntrustDirection;
                }
                else
                {
                    if (lastEntrustDirection == cacheInsStock.EntrustDirection)
                    {
                        continue;
                    }
                    else
                    {
                        _entrustDirectID = -1;
                        return;
                    }
                }
            }

            _entrustDirectID = lastEntrustDirection;
        }

        private string _entrustDirection;
        /// <summary>
        /// Repeats the direction scan with 0 as the marker. Mixed gives "*", none gives "--", and
        /// one shared direction is named from dictionary key 610403, with "--" for a blank name.
        /// </summary>
        private void SetEntrustDirection()
        {
            int lastEntrustDirection = 0;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastEntrustDirection == 0)
                {
                    lastEntrustDirection = cacheInsStock.EntrustDirection;
                }
                else
                {
                    if (lastEntrustDirection == cacheInsStock.EntrustDirection)
                    {
                        continue;
                    }
                    else
                    {
                        _entrustDirection = "*";
                        return;
                    }
                }
            }

            if (lastEntrustDirection == 0)
            {
                _entrustDirection = "--";
                return;
            }

            string entrustDirection = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, lastEntrustDirection.ToString(), false).SubDicName;
            _entrustDirection = getValue(entrustDirection);
        }

        private string _insPriceText;
        /// <summary>
        /// Turns each child's price into display text first and then compares the texts, so prices
        /// that differ only as numbers but give the same text still count as shared. The RZRQ
        /// converter is chosen when the first detail's InsDisplayType is 3, so DefaultValue must
        /// already be set. A child whose text is empty does not set the value.
        /// </summary>
        private void SetInsPriceText()
        {
            string lastInsPriceText = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                string insPriceText;

                if (DefaultValue.CacheItem.InsDisplayType == 3)
                {
                    insPriceText = InsComm.RzrqConvertInsPrice(cacheInsStock.MarketNo, cacheInsStock.StockType, cacheInsStock.EntrustDirection, cacheInsStock.InsPrice, false);
                }
                else
                {
                    insPriceText = InsComm.ConvertInsPrice(cacheInsStock.MarketNo, cacheInsStock.StockType, cacheInsStock.EntrustDirection, cacheInsStock.InsPrice, false);
                }

                // The empty string marks "not yet seen", so a child that converts to "" leaves the
                // next child to set the comparison value.
                if (lastInsPriceText == "")
                {
                    lastInsPriceText = insPriceText;
                }
                else
                {
                    if (lastInsPriceText == insPriceText)
                    {
                        continue;
                    }
                    else
                    {
                        _insPriceText = "*";
                        return;
                    }
                }
            }

            if (lastInsPriceText == "")
            {
                _insPriceText = "--";
                return;
            }
            else
            {
                {
                    string priceText = lastInsPriceText;

                    double outNumberIndex;
                    // Only shared text that parses as a number is re-rendered with three decimals;
                    // other text is shown unchanged. Double.TryParse uses the current culture, so
                    // the decimal separator follows the machine's settings.
                    if (Double.TryParse(priceText, out outNumberIndex))
                    {
                        priceText = NumberHelper.DisplayFormat(outNumberIndex, NumberDisplayFormat.NoLarge, "0.000");
                    }
                    _insPriceText = priceText;
                }
            }
        }

        private double _insAmount;
        /// <summary>
        /// Sums instruction quantities for amount-driven children only, since balance-driven ones
        /// add 0. ETF combo rows are divided by the report unit, so 2,000,000 shares with a unit of
        /// 1,000,000 add 2. A missing ETF record or a unit of 0 adds 0 rather than dividing by
        /// zero.
        /// </summary>
        private void SetInsAmount()
        {
            _insAmount = InsStockList.Sum(o =>
            {
                if (ShszInsTradeCommon.NeedEntrustByBalance(o.EntrustDirection))
                {
                    return 0;
                }

                if (CommFunc.NeedEntrustByCombo(o.StockType, o.EntrustDirection))
                {
                    IEtfBaseInfoQueryCache cacheEtfQuery = GetEtfCache();
                    if (cacheEtfQuery == null || cacheEtfQuery.IsNull() || cacheEtfQuery.EtfReportUnit == 0)
                    {
                        return 0;
                    }

                    return o.InsAmount / cacheEtfQuery.EtfReportUnit;
                }
                else
                {
                    return o.InsAmount;
                }
            });
        }

        private double _insBalance;
        private void SetInsBalance()
        {
            // Unlike the amount sums, this adds InsBalance for every child, whatever its
            // direction.
            _insBalance = InsStockList.Sum(o => o.InsBalance);
        }

        private double _lastPrice;
        /// <summary>
        /// Returns 0 unless all children share one security and a snapshot exists. An effectively
        /// zero LastPrice, as judged by DoubleEqualZero, falls back to PreClosePrice, so a last of
        /// 0 with a pre-close of 10.5 gives 10.5.
        /// </summary>
        private void SetLastPrice()
        {
            int lastMarketNo = 0;
            string lastStockCode = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastStockCode == "")
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                    lastStockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (lastStockCode == cacheInsStock.ReportCode
                        && lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _lastPrice = 0;
                        return;
                    }
                }
            }

            if (lastStockCode == "")
            {
                _lastPrice = 0;
                return;
            }

            IQuotationCache cacheQuotation = H5Quote ?? _h5Quote;
            if (cacheQuotation == null)
            {
                _lastPrice = 0;
                return;
            }
            else
            {
                if (InsComm.DoubleEqualZero(cacheQuotation.LastPrice))
                {
                    _lastPrice = cacheQuotation.PreClosePrice;
                    return;
                }
                else
                {
                    _lastPrice = cacheQuotation.LastPrice;
                }
            }
        }

        private string _lastPriceText;
        /// <summary>
        /// Uses the same selection as SetLastPrice but writes text: "*" for mixed securities, "--"
        /// for none or no snapshot, and otherwise the chosen price with three decimals, so 10.5
        /// becomes "10.500".
        /// </summary>
        private void SetLastPriceText()
        {
            int lastMarketNo = 0;
            string lastStockCode = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastStockCode == "")
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                    lastStockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (lastStockCode == cacheInsStock.ReportCode
                        && lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _lastPriceText = "*";
                        return;
                    }
                }
            }

            if (lastStockCode == "")
            {
                _lastPriceText = "--";
                return;
            }

            IQuotationCache cacheQuotation = H5Quote ?? _h5Quote;
            if (cacheQuotation == null)
            {
                _lastPriceText = "--";
                return;
            }
            else
            {
                if (InsComm.DoubleEqualZero(cacheQuotation.LastPrice))
                {
                    _lastPriceText = cacheQuotation.PreClosePrice.ToString("0.000");
                    return;
                }
                else
                {
                    _lastPriceText = cacheQuotation.LastPrice.ToString("0.000");
                }
            }
        }

        private double _preClosePrice;
        /// <summary>
        /// Mixed securities, no security, no snapshot and a zero pre-close all store 0. Otherwise
        /// the snapshot's PreClosePrice is stored.
        /// </summary>
        private void SetPreClosePrice()
        {
            int lastMarketNo = 0;
            string lastStockCode = "";

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (lastStockCode == "")
                {
                    lastMarketNo = cacheInsStock.MarketNo;
                    lastStockCode = cacheInsStock.ReportCode;
                }
                else
                {
                    if (lastStockCode == cacheInsStock.ReportCode
                        && lastMarketNo == cacheInsStock.MarketNo)
                    {
                        continue;
                    }
                    else
                    {
                        _preClosePrice = 0;
                        return;
                    }
                }
            }

            if (lastStockCode == "")
            {
                _preClosePrice = 0;
                return;
            }

            IQuotationCache cacheQuotation = H5Quote ?? _h5Quote;
            if (cacheQuotation == null)
            {
                _preClosePrice = 0;
                return;
            }
            else
            {
                if (InsComm.DoubleEqualZero(H5Quote.PreClosePrice))
                {
                    _preClosePrice = 0;
                    return;
                }
                else
                {
                    _preClosePrice = cacheQuotation.PreClosePrice;
                }
            }
        }

        private string _tradeStatusText;
        /// <summary>
        /// Takes the trade status text from each child row, so it shows the values those rows hold
        /// at the moment it runs. A detail that is not a ComboInsEntity turns the whole group into
        /// "--", mixed statuses give "*", and empty texts count as not yet seen.
        /// </summary>
        private void SetTradeStatusText()
        {
            if (Detail == null)
            {
                _tradeStatusText = "--";
                return;
            }

            string lastTradeStatusText = "";

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                // The "as" cast gives null for any other DetailCacheTreeModelForEquity subtype,
                // which leads to the early "--" below instead of an exception.
                ComboInsEntity child = cacheInsGroup as ComboInsEntity;
                if (child == null)
                {
                    _tradeStatusText = "--";
                    return;
                }

                if (lastTradeStatusText == "")
                {
                    lastTradeStatusText = child.TradeStatusText;
                }
                else
                {
                    if (lastTradeStatusText == child.TradeStatusText)
                    {
                        continue;
                    }
                    else
                    {
                        _tradeStatusText = "*";
                        return;
                    }
                }
            }

            if (lastTradeStatusText == "")
            {
                _tradeStatusText = "--";
                return;
            }
            else
            {
                _tradeStatusText = lastTradeStatusText;
            }
        }

        private double _entrustProcess;
        /// <summary>
        /// The first child fixes the mode: an amount-driven direction sets isAmount, a
        /// balance-driven one sets isBalance. A later child of the other kind sets the second flag,
        /// and the check below then returns 0 for a mixed group. Whichever mode holds chooses which
        /// ratio is stored.
        /// </summary>
        private void SetEntrustProcess()
        {
            double entrustAmout = 0;
            double insAmount = 0;
            double entrustBalance = 0;
            double insBalance = 0;

            bool isAmount = false;
            bool isBalance = false;

            foreach (IEquityInsStockCache cacheStockGroup in InsStockList)
            {
                if (isAmount == false)
                {
                    isAmount = !ShszInsTradeCommon.NeedEntrustByBalance(cacheStockGroup.EntrustDirection);
                    if (isAmount == false)
                    {
                        isBalance = true;
                    }
                }
                if (isBalance == false)
                {
                    isBalance = ShszInsTradeCommon.NeedEntrustByBalance(cacheStockGroup.EntrustDirection);
                    if (isBalance == false)
                    {
                        isAmount = true;
                    }
                }

                // Both flags set means the group mixes amount-driven and balance-driven children,
                // and one ratio would add shares to money, so the result is 0.
                if (isAmount == true && isBalance == true)
                {
                    _entrustProcess = 0;
                    return;
                }

                // Both pairs of sums are built on every pass, whatever the mode. Only the pair
                // that matches the final mode is used for the ratio.
                entrustAmout += cacheStockGroup.EntrustAmount + cacheStockGroup.TotalEntrustAmount;
                insAmount += cacheStockGroup.InsAmount;

                entrustBalance += cacheStockGroup.EntrustBalance + cacheStockGroup.TotalEntrustBalance;
                insBalance += cacheStockGroup.InsBalance;
            }

            if (isAmount == true)
            {
                if (InsComm.DoubleEqualZero(insAmount))
                {
                    _entrustProcess = 0;
                    return;
                }

                // Example: InsAmount 1000 with EntrustAmount 300 and TotalEntrustAmount 200 gives
                // (300+200)/1000 = 0.5. EntrustProcessBar then shows 50.
                _entrustProcess = entrustAmout / insAmount;
                return;
            }

            if (isBalance == true)
            {
                if (InsComm.DoubleEqualZero(insBalance))
                {
                    _entrustProcess = 0;
                    return;
                }

                _entrustProcess = entrustBalance / insBalance;
                return;
            }

            // Reached only when the list is empty and neither flag was set.
            _entrustProcess = 0;
        }

        private string _entrustProcessText;
        /// <summary>
        /// Uses the same mode detection as SetEntrustProcess but writes text. Mixed gives "*", a
        /// zero denominator gives "0%", and an empty list gives "--". Otherwise the ratio times 100
        /// uses the "0.00" pattern, so 0.5 becomes "50.00%".
        /// </summary>
        private void SetEntrustProcessText()
        {
            double entrustAmout = 0;
            double insAmount = 0;
            double entrustBalance = 0;
            double insBalance = 0;

            bool isAmount = false;
            bool isBalance = false;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (isAmount == false)
                {
                    isAmount = !ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isAmount == false)
                    {
                        isBalance = true;
                    }
                }
                if (isBalance == false)
                {
                    isBalance = ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isBalance == false)
                    {
                        isAmount = true;
                    }
                }

                if (isAmount == true && isBalance == true)
                {
                    _entrustProcessText = "*";
                    return;
                }

                entrustAmout += cacheInsStock.EntrustAmount + cacheInsStock.TotalEntrustAmount;
                insAmount += cacheInsStock.InsAmount;

                entrustBalance += cacheInsStock.EntrustBalance + cacheInsStock.TotalEntrustBalance;
                insBalance += cacheInsStock.InsBalance;
            }

            if (isAmount == true)
            {
                if (InsComm.DoubleEqualZero(insAmount))
                {
                    _entrustProcessText = "0%";
                    return;
                }

                _entrustProcessText = (entrustAmout / insAmount * 100).ToString("0.00") + "%";
                return;
            }

            if (isBalance == true)
            {
                if (InsComm.DoubleEqualZero(insBalance))
                {
                    _entrustProcessText = "0%";
                    return;
                }

                _entrustProcessText = (entrustBalance / insBalance * 100).ToString("0.00") + "%";
                return;
            }

            _entrustProcessText = "--";
        }

        private double _dealProcess;
        /// <summary>
        /// Same structure as SetEntrustProcess, using DealAmount plus TotalDealAmount, or the
        /// matching balances, over the instructed total. A mixed group, a zero denominator and an
        /// empty list all store 0.
        /// </summary>
        private void SetDealProcess()
        {
            double dealAmount = 0;
            double insAmount = 0;
            double dealBalance = 0;
            double insBalance = 0;

            bool isAmount = false;
            bool isBalance = false;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (isAmount == false)
                {
                    isAmount = !ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isAmount == false)
                    {
                        isBalance = true;
                    }
                }
                if (isBalance == false)
                {
                    isBalance = ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isBalance == false)
                    {
                        isAmount = true;
                    }
                }

                if (isAmount == true && isBalance == true)
                {
                    _dealProcess = 0;
                    return;
                }

                dealAmount += cacheInsStock.DealAmount + cacheInsStock.TotalDealAmount;
                insAmount += cacheInsStock.InsAmount;

                dealBalance += cacheInsStock.DealBalance + cacheInsStock.TotalDealBalance;
                insBalance += cacheInsStock.InsBalance;
            }

            if (isAmount == true)
            {
                if (InsComm.DoubleEqualZero(insAmount))
                {
                    _dealProcess = 0;
                    return;
                }

                // Example: InsAmount 2000 with DealAmount 500 and TotalDealAmount 250 gives
                // 750/2000 = 0.375, which DealProcessBar truncates to 37.
                _dealProcess = dealAmount / insAmount;
                return;
            }

            if (isBalance == true)
            {
                if (InsComm.DoubleEqualZero(insBalance))
                {
                    _dealProcess = 0;
                    return;
                }

                _dealProcess = dealBalance / insBalance;
                return;
            }

            _dealProcess = 0;
        }

        private string _dealProcessText;
        /// <summary>
        /// Text form of SetDealProcess. A balance-driven group with InsBalance 200000 and deals of
        /// 50000 plus 25000 gives "37.50%". A mixed group shows "*" and an empty list shows "--".
        /// </summary>
        private void SetDealProcessText()
        {
            double dealAmount = 0;
            double insAmount = 0;
            double dealBalance = 0;
            double insBalance = 0;

            bool isAmount = false;
            bool isBalance = false;

            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (isAmount == false)
                {
                    isAmount = !ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isAmount == false)
                    {
                        isBalance = true;
                    }
                }
                if (isBalance == false)
                {
                    isBalance = ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection);
                    if (isBalance == false)
                    {
                        isAmount = true;
                    }
                }

                if (isAmount == true && isBalance == true)
                {
                    _dealProcessText = "*";
                    return;
                }

                dealAmount += cacheInsStock.DealAmount + cacheInsStock.TotalDealAmount;
                insAmount += cacheInsStock.InsAmount;

                dealBalance += cacheInsStock.DealBalance + cacheInsStock.TotalDealBalance;
                insBalance += cacheInsStock.InsBalance;
            }

            if (isAmount == true)
            {
                if (InsComm.DoubleEqualZero(insAmount))
                {
                    _dealProcessText = "0%";
                    return;
                }

                _dealProcessText = (dealAmount / insAmount * 100).ToString("0.00") + "%";
                return;
            }

            if (isBalance == true)
            {
                if (InsComm.DoubleEqualZero(insBalance))
                {
                    _dealProcessText = "0%";
                    return;
                }

                _dealProcessText = (dealBalance / insBalance * 100).ToString("0.00") + "%";
                return;
            }

            _dealProcessText = "--";
        }

        private double _insFillAmount;

        private double _unEntrustAmount;
        /// <summary>
        /// The remaining quantity per child is InsAmount minus EntrustAmount minus
        /// TotalEntrustAmount, with no lower bound, so it turns negative if more was entrusted than
        /// instructed. Example: 1000-300-200 = 500, which becomes 5 for an ETF combo row with a
        /// unit of 100.
        /// </summary>
        private void SetUnEntrustAmount()
        {
            _unEntrustAmount = InsStockList.Sum(o =>
            {
                if (ShszInsTradeCommon.NeedEntrustByBalance(o.EntrustDirection))
                {
                    return 0;
                }

                if (CommFunc.NeedEntrustByCombo(o.StockType, o.EntrustDirection))
                {
                    IEtfBaseInfoQueryCache cacheEtfQuery = GetEtfCache();
                    if (cacheEtfQuery == null || cacheEtfQuery.IsNull() || cacheEtfQuery.EtfReportUnit == 0)
                    {
                        return 0;
                    }

                    return (o.InsAmount - o.EntrustAmount - o.TotalEntrustAmount) / cacheEtfQuery.EtfReportUnit;
                }
                else
                {
                    return o.InsAmount - o.EntrustAmount - o.TotalEntrustAmount;
                }
            });
        }

        private double _entrustAmount;
        /// <summary>
        /// Sums EntrustAmount plus TotalEntrustAmount for amount-driven children, divided by the
        /// ETF report unit for combo rows. As in SetInsAmount, a missing unit adds 0.
        /// </summary>
        private void SetEntrustAmount()
        {
            _entrustAmount = InsStockList.Sum(o =>
            {
                if (ShszInsTradeCommon.NeedEntrustByBalance(o.EntrustDirection))
                {
                    return 0;
                }

                if (CommFunc.NeedEntrustByCombo(o.StockType, o.EntrustDirection))
                {
                    IEtfBaseInfoQueryCache cacheEtfQuery = GetEtfCache();
                    if (cacheEtfQuery == null || cacheEtfQuery.IsNull() || cacheEtfQuery.EtfReportUnit == 0)
                    {
                        return 0;
                    }

                    return (o.EntrustAmount + o.TotalEntrustAmount) / cacheEtfQuery.EtfReportUnit;
                }
                else
                {
                    return o.EntrustAmount + o.TotalEntrustAmount;
                }
            });
        }
        
        private double _dealAmount;
        /// <summary>
        /// Same rules as SetEntrustAmount, applied to DealAmount plus TotalDealAmount.
        /// </summary>
        private void SetDealAmount()
        {
            _dealAmount = InsStockList.Sum(o =>
            {
                if (ShszInsTradeCommon.NeedEntrustByBalance(o.EntrustDirection))
                {
                    return 0;
                }

                if (CommFunc.NeedEntrustByCombo(o.StockType, o.EntrustDirection))
                {
                    IEtfBaseInfoQueryCache cacheEtfQuery = GetEtfCache();
                    if (cacheEtfQuery == null || cacheEtfQuery.IsNull() || cacheEtfQuery.EtfReportUnit == 0)
                    {
                        return 0;
                    }

                    return (o.DealAmount + o.TotalDealAmount) / cacheEtfQuery.EtfReportUnit;
                }
                else
                {
                    return o.DealAmount + o.TotalDealAmount;
                }
            });
        }

        private double _unEntrustBalance;
        /// <summary>
        /// Unlike the amount setters, this counts only balance-driven children. Example: InsBalance
        /// 100000 minus (30000 + 20000) leaves 50000 for that child, and a negative result is kept
        /// as it is.
        /// </summary>
        private void SetUnEntrustBalance()
        {
            double unEntrustBalance = 0;
            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (!ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection))
                {
                    continue;
                }
                unEntrustBalance = unEntrustBalance + cacheInsStock.InsBalance - (cacheInsStock.EntrustBalance + cacheInsStock.TotalEntrustBalance);
            }

            _unEntrustBalance = unEntrustBalance;
        }

        private double _entrustBalance;
        /// <summary>
        /// Adds EntrustBalance plus TotalEntrustBalance for balance-driven children only.
        /// Amount-driven children are skipped entirely.
        /// </summary>
        private void SetEntrustBalance()
        {
            double entrustBalance = 0;
            foreach (IEquityInsStockCache cacheInsStock in InsStockList)
            {
                if (!ShszInsTradeCommon.NeedEntrustByBalance(cacheInsStock.EntrustDirection))
                {
                    continue;
                }
                entrustBalance = entrustBalance + cacheInsStock.EntrustBalance + cacheInsStock.TotalEntrustBalance;
            }

            _entrustBalance = entrustBalance;
        }

        private double _dealBalance;
        /// <summary>
        /// Adds deal balances for every child, whatever its direction, unlike the entrusted and
        /// remaining balances above.
        /// </summary>
        private void SetDealBalance()
        {
            _dealBalance = InsStockList.Sum(x => x.DealBalance + x.TotalDealBalance);
        }
        
        private string _dealAvgPriceText;
        /// <summary>
        /// Starts at "--" and computes only when the children have exactly one distinct ReportCode;
        /// the market is not part of that count. An empty list or a zero denominator keeps "--".
        /// Otherwise the total dealt value is divided by the dealt quantity, so 10250 over 1000
        /// gives 10.25 before NumberHelper's three-place rounding.
        /// </summary>
        private void SetDealAvgPriceText()
        {
            _dealAvgPriceText = "--";
            int stockNumber = InsStockList.Select(x => x.ReportCode).Distinct().ToList().Count;

            if (stockNumber == 1)
            {
                double childOrderDealAmount;
                double dealBalance;
                // For direction ids 5 and 6, the dealt value is rebuilt from deal records as the
                // sum of DealPrice times DealAmount, and the quantity is only the children's
                // DealAmount. This relies on SetEntrustDirectID having run earlier in SetValue.
                if (EntrustDirectID == 5 || EntrustDirectID == 6)
                {
                    List<double> lstChildOrderDealAmount = new List<double>();
                    foreach (IEquityInsStockCache cacheInsStock in InsStockList)
                    {
                        // The file's alias binds IClientCacheReader to the O.BizCommon.Cache
                        // reader, so the full name is needed here to reach the equity reader that
                        // holds SpotRealdeal.
                        List<ISpotRealdealCache> lstInsExportRealdel = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotRealdeal.Get5(cacheInsStock.InsId);
                        // A null list makes "?.Count > 0" false, so the child adds 0. Records for
                        // another code or market also add 0.
                        double tempChildOrderDealAmount = (lstInsExportRealdel?.Count > 0) ? lstInsExportRealdel.Sum(temp =>
                        {
                            return (temp.ReportCode == cacheInsStock.ReportCode && temp.MarketNo == cacheInsStock.MarketNo) ? temp.DealPrice * temp.DealAmount : 0;
                        }) : 0;
                        lstChildOrderDealAmount.Add(tempChildOrderDealAmount);
                    }

                    childOrderDealAmount = lstChildOrderDealAmount.Sum();
                    dealBalance = InsStockList.Sum(x => x.DealAmount);
                }
                else
                {
                    // For other directions, both value and quantity include their Total
                    // counterparts, so the average covers both parts together.
                    childOrderDealAmount = InsStockList.Sum(x => x.DealBalance + x.TotalDealBalance);
                    dealBalance = InsStockList.Sum(x => x.DealAmount + x.TotalDealAmount);
                }

                if (InsComm.DoubleEqualZero(dealBalance))
                {
                    return;
                }

                _dealAvgPriceText = (NumberHelper.DoubleDivision(childOrderDealAmount, dealBalance, 3, RoundMode.Use4)).ToString();
            }
        }

        private string _endDate;
        /// <summary>
        /// Uses 0 as the unset marker and scans InsEndDate across Detail. Mixed gives "*" and none
        /// gives "--". The custom numeric format "0000-00-00" inserts dashes between digit groups,
        /// so 12345678 becomes "1234-56-78".
        /// </summary>
        private void SetEndDate()
        {
            int lastEndDate = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastEndDate == 0)
                {
                    lastEndDate = cacheInsGroup.CacheItem.InsEndDate;
                }
                else
                {
                    if (lastEndDate == cacheInsGroup.CacheItem.InsEndDate)
                    {
                        continue;
                    }
                    else
                    {
                        _endDate = "*";
                        return;
                    }
                }
            }

            if (lastEndDate == 0)
            {
                _endDate = "--";
                return;
            }

            _endDate = lastEndDate.ToString("0000-00-00");
        }

        private string _beginDate;
        /// <summary>
        /// Same scan and dash formatting as SetEndDate, applied to InsBeginDate.
        /// </summary>
        private void SetBeginDate()
        {
            int lastBeginDate = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastBeginDate == 0)
                {
                    lastBeginDate = cacheInsGroup.CacheItem.InsBeginDate;
                }
                else
                {
                    if (lastBeginDate == cacheInsGroup.CacheItem.InsBeginDate)
                    {
                        continue;
                    }
                    else
                    {
                        _beginDate = "*";
                        return;
                    }
                }
            }

            if (lastBeginDate == 0)
            {
                _beginDate = "--";
                return;
            }

            _beginDate = lastBeginDate.ToString("0000-00-00");
        }

        private int _fundId;
        /// <summary>
        /// Reads FundId from each detail's ChildCacheItem, with -1 as the unset marker. A mixed
        /// list and an empty list both give -1, while a shared id, including 0, is stored as it is.
        /// </summary>
        private void SetFundId()
        {
            int lastFundId = -1;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastFundId == -1)
                {
                    lastFundId = cacheInsGroup.ChildCacheItem.FundId;
                }
                else
                {
                    if (lastFundId == cacheInsGroup.ChildCacheItem.FundId)
                    {
                        continue;
                    }
                    else
                    {
                        _fundId = -1;
                        return;
                    }
                }
            }

            _fundId = lastFundId;
        }

        private string _fundName;
        /// <summary>
        /// Repeats the fund scan with 0 as the marker and then looks up the fund cache. Mixed gives
        /// "*", and no fund, an unknown fund or a blank name gives "--".
        /// </summary>
        private void SetFundName()
        {
            int lastFundId = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastFundId == 0)
                {
                    lastFundId = cacheInsGroup.ChildCacheItem.FundId;
                }
                else
                {
                    if (lastFundId == cacheInsGroup.ChildCacheItem.FundId)
                    {
                        continue;
                    }
                    else
                    {
                        _fundName = "*";
                        return;
                    }
                }
            }

            if (lastFundId == 0)
            {
                _fundName = "--";
                return;
            }

            IFundCache fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(lastFundId, false);
            if (fundCache == null || fundCache.IsNull())
            {
                _fundName = "--";
                return;
            }
            else
            {
                _fundName = getValue(fundCache.FundName);
            }
        }

        private string _assetName;
        /// <summary>
        /// Same pattern for AssetId: "*" for mixed assets, and "--" for none, an unknown asset or a
        /// blank AssetName.
        /// </summary>
        private void SetAssetName()
        {
            int lastAssetId = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastAssetId == 0)
                {
                    lastAssetId = cacheInsGroup.ChildCacheItem.AssetId;
                }
                else
                {
                    if (lastAssetId == cacheInsGroup.ChildCacheItem.AssetId)
                    {
                        continue;
                    }
                    else
                    {
                        _assetName = "*";
                        return;
                    }
                }
            }

            if (lastAssetId == 0)
            {
                _assetName = "--";
                return;
            }

            IAssetCache assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(lastAssetId, false);
            if (assetCache == null || assetCache.IsNull())
            {
                _assetName = "--";
                return;
            }
            else
            {
                _assetName = getValue(assetCache.AssetName);
            }
        }

        private string _combiName;
        /// <summary>
        /// Same pattern for CombiId against the combi cache, with getValue supplying "--" for a
        /// blank CombiName.
        /// </summary>
        private void SetCombiName()
        {
            int lastCombiId = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastCombiId == 0)
                {
                    lastCombiId = cacheInsGroup.ChildCacheItem.CombiId;
                }
                else
                {
                    if (lastCombiId == cacheInsGroup.ChildCacheItem.CombiId)
                    {
                        continue;
                    }
                    else
                    {
                        _combiName = "*";
                        return;
                    }
                }
            }

            if (lastCombiId == 0)
            {
                _combiName = "--";
                return;
            }

            ICombiCache combiCache = GContext.Get<IClientCacheReader>().Combi.GetPK(lastCombiId, false);
            if (combiCache == null || combiCache.IsNull())
            {
                _combiName = "--";
                return;
            }
            else
            {
                _combiName = getValue(combiCache.CombiName);
            }
        }

        private string _personDirectName;
        /// <summary>
        /// Compares DirectOperator on the detail's own CacheItem, not on ChildCacheItem. One shared
        /// operator is named from the operator cache; mixed gives "*" and anything missing gives
        /// "--".
        /// </summary>
        private void SetPersionDirectName()
        {
            int lastOperator = 0;

            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastOperator == 0)
                {
                    lastOperator = cacheInsGroup.CacheItem.DirectOperator;
                }
                else
                {
                    if (lastOperator == cacheInsGroup.CacheItem.DirectOperator)
                    {
                        continue;
                    }
                    else
                    {
                        _personDirectName = "*";
                        return;
                    }
                }
            }

            if (lastOperator == 0)
            {
                _personDirectName = "--";
                return;
            }

            IOperatorCache cacheOperator = GContext.Get<IClientCacheReader>().Operator.GetPK(lastOperator, false);
            if (cacheOperator == null || cacheOperator.IsNull())
            {
                _personDirectName = "--";
                return;
            }
            else
            {
                _personDirectName = getValue(cacheOperator.OperatorName);
            }
        }

        private string _remark;
        /// <summary>
        /// Empty remarks count as not yet seen, so "" followed by "x" gives "x". Unlike the other
        /// name fields there is no "--" fallback: a group whose remarks are all empty shows an
        /// empty string, and differing remarks give "*".
        /// </summary>
        private void SetRemark()
        {
            string lastRemark = "";
            foreach (DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache> cacheInsGroup in Detail)
            {
                if (lastRemark == "")
                {
                    lastRemark = cacheInsGroup.CacheItem.Remark;
                }
                else
                {
                    if (lastRemark == cacheInsGroup.CacheItem.Remark)
                    {
                        continue;
                    }
                    else
                    {
                        _remark = "*";
                        return;
                    }
                }
            }

            _remark = lastRemark;
        }

        /// <summary>
        /// Rebuilds every stored display value in one fixed order. Detail.First() throws
        /// InvalidOperationException when Detail is empty and the default row is still unset. The
        /// order matters beyond the comments already here: GetEtfCache needs MarketNo and
        /// StockCode, and SetDealAvgPriceText needs EntrustDirectID.
        /// </summary>
        public override void SetValue()
        {
            SetH5Quote();//必须是第一步，赋值在_h5Quote，用于后续逻辑

            if (_defaultValue == null)
            {
                _defaultValue = Detail.First();//这句必须在所有指令数值展示前
            }

            // Must run before the amount texts are read, because those getters return "--" based
            // on this flag.
            SetAllEntrustByBalance();

            SetIsNewIns();
            SetInsStatusName();

            // These must come before SetInsAmount and the other amount setters, which read
            // MarketNo and StockCode through GetEtfCache.
            SetMakretNo();
            SetMakretName();
            SetStockCode();
            SetStockName();

            // Must come before SetDealAvgPriceText, which branches on the stored direction id.
            SetEntrustDirectID();
            SetEntrustDirection();

            SetInsPriceText();
            // From here on, each ETF combo child calls GetEtfCache, which fetches once and then
            // keeps the cached record.
            SetInsAmount();
            SetInsBalance();

            // These three read _h5Quote, which was set by the SetH5Quote call at the start of this
            // method.
            SetLastPrice();
            SetLastPriceText();
            SetPreClosePrice();
            SetTradeStatusText();

            // Each progress pair works out the amount or balance mode separately. The ratio and
            // its text therefore always agree on mixed, empty and zero-denominator cases.
            SetEntrustProcess();
            SetEntrustProcessText();
            SetDealProcess();
            SetDealProcessText();
            SetUnEntrustAmount();
            SetEntrustAmount();
            SetDealAmount();
            SetUnEntrustBalance();
            SetEntrustBalance();
            SetDealBalance();
            SetDealAvgPriceText();

            SetEndDate();
            SetBeginDate();
            SetFundId();
            SetFundName();
            SetAssetName();
            SetCombiName();
            SetPersionDirectName();
            SetRemark();
        }

        public void UpdateInsNewFlags(bool setOld)
        {
        }
    }
}
