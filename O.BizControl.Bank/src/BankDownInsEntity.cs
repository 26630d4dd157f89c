/*
 * Wraps one cached bank instruction as a grid row. Instruction-level columns read straight from
 * the base class's CacheItem, while security-level columns come from the instruction's security
 * row, which InsStock looks up by InsId and then keeps. Counterparty, contact, stock name and
 * dictionary text are looked up in the client caches on demand; some results are stored in fields
 * and others are fetched on every read. The grid attributes on each property set header, width,
 * colour, format and visibility, and Browsable(false) hides a column while leaving the property
 * usable from code. When no security row exists, the security-level getters return a fixed default
 * such as 0, '-' or an empty string.
 */
using O.BizControl.GridControls;
using O.BizCommon.FixCache;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Skin;
using System.Collections.Generic;
using System.ComponentModel;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class BankDownInsEntity : CacheViewModel<IBankInsCache>
    {
        /// <summary>
        /// Holds the security row once InsStock has found one; it stays null, and the lookup is
        /// repeated on each read, for as long as the cache returns nothing.
        /// </summary>
        private IBankInsStockCache localInsStockCache = null;

        /// <summary>
        /// Cached counterparty and contact records that back TradeRival and LinkMan; each is
        /// fetched again whenever it is null or reports IsNull().
        /// </summary>
        private ITradeRivalCache _tradeRival = null;
        private ITradeRivalLinkmanCache _linkMan = null;
        /// <summary>
        /// Starts as the "-" placeholder so that the first read of StockName goes to the stock
        /// cache; the looked-up name then replaces it.
        /// </summary>
        private string _stockName = "-";

        /// <summary>
        /// 缓存对象
        /// </summary>
        [Browsable(false)]
        public IBankInsCache Entity
        {
            get
            {
                return CacheItem; // 引用基类的属性CacheItem为属性（前端表格使用）
            }
        }

        /// <summary>
        /// 指令证券
        /// </summary>
        [Browsable(false)]
        [DisplayName("指令证券列表")]
        public IBankInsStockCache InsStock
        {
            get
            {
                if (localInsStockCache == null)
                {
                    // Security rows are read through the FixCache reader, while every other lookup
                    // in this class uses the Cache reader of the same interface name.
                    var list = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.Get1(this.InsId);
                    // Only the first element of the returned list is used, so an instruction with
                    // several security rows shows just that one; an empty list or a null first
                    // entry leaves the field unset.
                    if (list != null && list.Count > 0 && list[0] != null)
                    {
                        localInsStockCache = list[0];
                    }
                }
                return localInsStockCache;
            }
        }

        /// <summary>
        /// 交易对手缓存
        /// </summary>
        [DisplayName("交易对手缓存")]
        [Browsable(false)]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // A counterparty number of 0 yields a new empty TradeRivalCache on every read, and
                // that object is never stored in _tradeRival.
                if (InsStock.TradeRivalNo == 0)
                {
                    return new TradeRivalCache();
                }
                else if (_tradeRival == null || _tradeRival.IsNull())
                {
                    // The second argument, false, is passed to GetPK unchanged here and in every
                    // other cache lookup in this class.
                    _tradeRival =GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(InsStock.TradeRivalNo, false);
                }
                return _tradeRival;
            }
        }

        /// <summary>
        /// 交易对手联系人缓存
        /// </summary>
        [Browsable(false)]
        [DisplayName("交易对手联系人缓存")]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                // Follows the same pattern as TradeRival, keyed by the security row's ContactId: 0
                // gives a fresh empty record, and any other value is fetched and kept.
                if (InsStock.ContactId == 0)
                {
                    return new TradeRivalLinkmanCache();
                }
                else if (_linkMan == null || _linkMan.IsNull())
                {
                    _linkMan = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(InsStock.ContactId, false);
                }
                return _linkMan;
            }
        }

        /// <summary>
        /// Shares InsBeginDate with BeginDate. The integer date is shown through the 0000/00/00
        /// digit mask.
        /// </summary>
        [Browsable(true)]
        [DisplayName("日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType,"0000/00/00")]
        public int BusinessDate
        {
            get { return this.CacheItem.InsBeginDate; }
        }

        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(62)]
        public int InsId
        {
            get { return this.CacheItem.InsId; }
        }

        /// <summary>
        /// 指令证券序号
        /// </summary>
        [DisplayName("指令证券序号")]
        [Browsable(false)]
        [ColumnWidth(62)]
        [ColumnFont(true)]
        public int InsStockId
        {
            get
            {
                if (InsStock == null)
                {
                    // Without a security row this returns 1 rather than 0, unlike the numeric
                    // getters that follow.
                    return 1;
                }
                return InsStock.InsStockId;
            }
        }

        /// <summary>
        /// 指令状态
        /// </summary>
        [DisplayName("指令状态")]
        [Browsable(true)]
        [ColumnWidth(69)]
        public char InsStatus
        {
            get { return this.CacheItem.InsStatus; }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(90)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_ReadOnlyColumn)]
        public string StockCode
        {
            get
            {
                if (InsStock == null)
                {
                    return "-";
                }
                return InsStock.ReportCode;
            }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnWidth(90)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_MustInput)]
        public string StockName
        {
            get
            {
                // The stored name is reused only when it is neither blank nor the placeholder, so
                // a stock whose cached name is blank is looked up again on every read.
                if (!string.IsNullOrWhiteSpace(_stockName) && _stockName != "-")
                {
                    return _stockName;
                }
                // An instruction without a security row shows the placeholder, as StockCode does.
                if (InsStock == null)
                {
                    return "-";
                }
                // The stock is keyed by both ReportCode and MarketNo, so the same code in two
                // markets resolves to two different names.
                _stockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(InsStock.ReportCode, InsStock.MarketNo, false).StockName;
                return _stockName;
            }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95)]
        [CellDictionary(610403)]
        public int EntrustDirectID
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }

                return InsStock.EntrustDirection;
            }
        }

        /// <summary>
        /// 指令价格
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(70)]
        [DisplayName("指令价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_TreatColumn)]
        [ColumnFont(true)]
        public double InsPrice
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.InsPrice;
            }
        }

        /// <summary>
        /// 回购天数
        /// </summary>
        [Browsable(true)]
        [DisplayName("回购天数")]
        [ColumnFont(true)]
        public double HgDays
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.HgDays;
            }
        }

        /// <summary>
        /// 到期收益率
        /// </summary>
        [ColumnWidth(110)]
        [ColumnFont(true)]
        [DisplayName("到期收益率(%)")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N4}")]
        public double MatureYield
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.MatureYield;
            }
        }

        /// <summary>
        /// 收益率类型
        /// </summary>
        [Browsable(false)]
        [ColumnWidth(100)]
        [DisplayName("收益率类型")]
        [CellDictionary(610313)]
        public char YieldType
        {
            get
            {
                if (InsStock == null)
                {
                    return '1';
                }
                return InsStock.YieldRateType;
            }
        }

        /// <summary>
        /// 债券全价
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(70)]
        [DisplayName("债券全价")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_LaunchColumn)]
        [ColumnFont(true)]
        public double FullPrice
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.FullPrice;
            }
        }

        /// <summary>
        /// 指令数量
        /// </summary>
        [ColumnWidth(110)]
        [DisplayName("指令数量(万元)")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_ReadWriteColumn)]
        [ColumnFont(true)]
        public double InsAmount
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                // The stored amount is divided by 100 to match the 万元 header; a stored 250000 is
                // shown as 2500.
                return InsStock.InsAmount/100;
            }
        }

        /// <summary>
        /// 指令金额
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(87)]
        [DisplayName("指令金额(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_PowerColumn)]
        [ColumnFont(true)]
        public double InsBalance
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.InsBalance;
            }
        }

        /// <summary>
        /// 未完成数量
        /// </summary>
        [ColumnWidth(121)]
        [DisplayName("未完成数量(万元)")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_ReadWriteColumn)]
        [ColumnFont(true)]
        public double UnDealAmount
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                // The remaining amount is scaled the same way as InsAmount: InsAmount 1000 with
                // DealAmount 400 gives (1000 - 400) / 100 = 6.
                return (InsStock.InsAmount - InsStock.DealAmount) / 100;
            }
        }

        /// <summary>
        /// 成交比例
        /// </summary>
        [ColumnWidth(85)]
        [Browsable(true)]
        [ColumnProgressBar(true, 0, 100)]
        [DisplayName("完成比例(%)")]
        [ColumnFont(true)]
        public int DealProcess
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                // 这里兼容，少数成交量大于0的成交比例显示为1%
                double value = NumberHelper.DoubleDivision(InsStock.DealAmount, InsStock.InsAmount, 2, RoundMode.Round);
                // Deal 3 of 1000 gives 0.003, which rounds to 0.00. Because something has been
                // dealt, the value is raised to 0.01, so the bar shows 1 instead of 0.
                if (value < 0.01 && InsStock.DealAmount > 0)
                {
                    value = 0.01;
                }
                // The value is truncated to int to fit the 0 to 100 range of the progress-bar
                // column.
                return (int)(value * 100);
            }
        }

        /// <summary>
        /// 首次结算方式
        /// </summary>
        [ColumnWidth(69)]
        [Browsable(true)]
        [DisplayName("首次结算方式")]
        [CellDictionary(470023)]
        public char FirstSettleType
        {
            get
            {
                if (InsStock == null)
                {
                    return '-';
                }
                return InsStock.FirstSettleType;
            }
        }

        /// <summary>
        /// 到期结算方式
        /// </summary>
        [DisplayName("到期结算方式")]
        [Browsable(true)]
        [ColumnWidth(69)]
        [CellDictionary(470023)]
        public char ExpireSettleType
        {
            get
            {
                if (InsStock == null)
                {
                    return '-';
                }

                // For entrust directions 3 and 4 the expiry settlement is forced to '0', whatever
                // the security row holds. EntrustDirectID repeats the null check that has already
                // passed.
                if (EntrustDirectID == 3 || EntrustDirectID == 4)
                {
                    return '0';
                }
                return InsStock.ExpireSettleType;
            }
        }

        /// <summary>
        /// 清算速度
        /// </summary>
        [DisplayName("清算速度")]
        [Browsable(true)]
        [ColumnWidth(69)]
        [CellDictionary(710052)]
        public int ClearSpeed
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.ClearSpeed;
            }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        [DisplayName("交易对手")]
        [Browsable(false)]
        [ColumnWidth(69)]
        public int TradeRivalNo
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.TradeRivalNo;
            }
        }

        /// <summary>
        /// 交易对手联系人
        /// </summary>
        [DisplayName("联系人序号")]
        [Browsable(false)]
        public int LinkManNo
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.ContactId;
            }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        [DisplayName("交易对手")]
        [Browsable(true)]
        [ColumnWidth(69)]
        public string TradeRivalNoText
        {
            get
            {
                // TradeRival is consulted only for a positive number, so a counterparty number of
                // 0 or below shows as an empty string.
                if (TradeRivalNo > 0)
                {
                    return TradeRival.TraderivalName;
                }
                return "";
            }
        }

        /// <summary>
        /// 交易对手联系人
        /// </summary>
        [DisplayName("联系人")]
        [Browsable(true)]
        public string LinkManNoText
        {
            get
            {
                if (InsStock == null)
                {

                    return "";
                }
                // The contact name is fetched directly from the cache by ContactId on every read;
                // it does not go through the cached LinkMan property.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(InsStock.ContactId, false).Linkman;
            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        [DisplayName("总费用")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_PowerColumn)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double TotalFee
        {
            get
            {
                if (InsStock == null)
                {
                    return 0;
                }
                return InsStock.TotalFee;
            }
        }

        /// <summary>
        /// 指令下达人
        /// </summary>
        [DisplayName("下达人")]
        [Browsable(true)]
        [ColumnWidth(109)]
        [CellTranslate(typeof(IOperatorCacheTable), "OperatorName", new string[] { "DirectOperator" })]
        public int DirectOperator
        {
            // CellTranslate has the grid turn this operator id into OperatorName from the operator
            // cache table; the id itself is what the property returns.
            get { return CacheItem.DirectOperator; }
        }

        /// <summary>
        /// 指令备注
        /// </summary>
        [DisplayName("指令备注")]
        [Browsable(true)]
        [ColumnWidth(109)]
        public string InsRemark
        {
            get { return CacheItem.Remark; }
        }

        /// <summary>
        /// 成交状态
        /// </summary>
        [DisplayName("成交状态")]
        [Browsable(true)]
        [ColumnWidth(69)]
        public string InsDealStatus
        {
            get
            {
                if (InsStock == null)
                {
                    return "-";
                }
                // The deal-status character is turned into a string and used as the sub-key in
                // dictionary 310008, and its SubDicName becomes the displayed text.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(310008, InsStock.InsDealStatus.ToString(), false).SubDicName;
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        [Browsable(true)]
        [ColumnWidth(78)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "0000/00/00")]
        public int BeginDate
        {
            get { return CacheItem.InsBeginDate; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        [Browsable(true)]
        [ColumnWidth(78)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTimeType, "0000/00/00")]
        public int EndDate
        {
            get { return CacheItem.InsEndDate; }
        }

        /// <summary>
        /// 指令产品
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(92)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId
        {
            // This id and the asset and combination ids below are translated by the grid into
            // names from their cache tables; the two ColumnShowSupportComboFloor values differ
            // between the asset and combination columns.
            get { return CacheItem.FundId; }
        }

        /// <summary>
        /// 指令单元
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        /// <summary>
        /// 指令组合
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// Left empty because every column reads live from CacheItem or the security row on each
        /// access, so there is nothing to copy into fields.
        /// </summary>
        public override void SetValue()
        {
            
        }
    }
}
