/*
 * Presents one cached fixed-income instruction as a read-only grid row. Each property reads either
 * the instruction record held by the base class or the instruction's first instruction-stock
 * record, and its attributes set the column header, width, format, colour and visibility. The
 * instruction-stock record is loaded lazily through InsStock and then kept, so stock-level columns
 * fall back to 0 or empty text until it can be found. Names for status, market, stock,
 * counterparty and linkman are resolved on each read: the IClientCacheReader alias selects the
 * general cache reader, while InsStock and XyhgCache name the equity cache reader explicitly.
 * Several columns branch on the entrust direction code, with 0, 3 and 4 sharing one rule, 10
 * another, and all other codes a third.
 */
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.EquityCommon;
using O.Common.GlobalContext;
using O.BizControl.Fixed;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.Common.Public;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 证券窗口指令实体(含指令证券缓存对象)
    /// </summary>
    public class FixedIncomeInsEntity : CacheViewModel<IEquityInsCache>
    {
        /// <summary>
        /// Used only by XyhgCache, to look up the stockholder id for this row's combination and
        /// market.
        /// </summary>
        private FixedInsContinueOrderService service = new FixedInsContinueOrderService();
        #region 字段

        /// <summary>
        /// 指令证券缓存表
        /// </summary>
        private readonly List<IEquityInsStockCache> _insStockList = new List<IEquityInsStockCache>(); 

        /// <summary>
        /// 指令证券缓存对象
        /// </summary>
        private IEquityInsStockCache _insStock;

        /// <summary>
        /// 证券名称
        /// </summary>
        private string _stockName = "不指定";

        #endregion

        #region 实体字段

        /// <summary>
        /// Instruction record supplied by the base class. The getters that read through Entity
        /// expect it to be set; only IsNewIns checks CacheItem for null first.
        /// </summary>
        [Browsable(false)]
        public IEquityInsCache Entity
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return CacheItem; }
        }

        #endregion

        #region 基础字段

        /// <summary>
        /// 指令证券缓存对象
        /// </summary>
        [Browsable(false)]
        [DisplayName("指令证券缓存对象")]
        public IEquityInsStockCache InsStock
        {
            // Loads the instruction-stock record on first access, keyed by the instruction id, and
            // keeps it in _insStock for all later reads.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The field stays null until a lookup succeeds, so a row whose stock record is not
                // yet cached queries again on every read. Once set, it is not cleared anywhere in
                // this class.
                if (_insStock == null)
                {
                    List<IEquityInsStockCache> tempList = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(Entity.InsId);
                    // Only the first record for the instruction id is used. A null list, an empty
                    // list or a null first entry leaves the field null.
                    if (tempList != null && tempList.Count > 0 && tempList[0] != null)
                    {
                        _insStock = tempList[0];
                    }
                }
                return _insStock;
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        [ColumnWidth(78)]
        [DisplayName("日期")]
        [Browsable(true)]
        public int Date
        {
            // Returns the same InsBeginDate as BeginDate. The format attribute shows the integer
            // as four, two and two digits separated by slashes.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsBeginDate; }
        }

        /// <summary>
        /// 指令结束日期
        /// </summary>
        [Browsable(false)]
        [ColumnWidth(78)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        [DisplayName("指令结束日期")]
        public int InsEndDate
        {
            // Hidden counterpart of EndDate; both return InsEndDate.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsEndDate; }
        }

        /// <summary>
        /// 指令序列号
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(62)]
        [ColumnFont(true)]
        [DisplayName("指令序号")]
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsId; }
        }

        /// <summary>
        /// 指令优先级
        /// </summary>
        [ColumnShowPriorityColumn]
        [CellCustomImage]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("优先级")]
        public int InsPriority
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsPriority; }
        }

        /// <summary>
        /// 指令是否新
        /// </summary>
        [Browsable(false)]
        [DisplayName("新")]
        [ColumnWidth(32)]
        public bool IsNewIns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Without an instruction record, the row is treated as not new instead of
                // throwing.
                if (CacheItem == null) return false;

                // Only the character '1' counts as new. UpdateInsNewFlags writes '0' when asked to
                // mark the row old and '1' otherwise.
                return CacheItem.NewinsFlag == '1';
            }
        }

        /// <summary>
        /// 指令是否新
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(32)]
        [DisplayName("新")]
        [CellCustomImage]
        public string IsNewInsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Grid text for IsNewIns: a check mark when new, otherwise an empty string.
                return IsNewIns ? "√" : "";
            }
        }

        /// <summary>
        /// 指令状态代码
        /// </summary>
        [Browsable(false)]
        [DisplayName("指令状态")]
        public char InsStatusID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsStatus; }
        }
        /// <summary>
        /// 指令状态
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("指令状态")]
        public string InsStatusName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Status 'm' gets a fixed label without consulting the dictionary. Any other
                // status char is turned into a one-character string, looked up in dictionary
                // 310004, and its SubDicName is returned.
                if (InsStatusID == 'm')
                {
                    return "未知";
                }
                return GContext.Get<IClientCacheReader>().Dictionary.GetPK(310004, InsStatusID.ToString(), false).SubDicName;
            }
        }

        /// <summary>
        /// 指令证券序号
        /// </summary>
        [DisplayName("指令证券序号")]
        [Browsable(false)]
        public int InsStockId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns 0 when no instruction-stock record is available.
                if (InsStock == null) return 0;

                return InsStock.InsStockId;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Contrast)]
        public string StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return string.Empty;
                return InsStock.ReportCode;
            }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column)]
        [DisplayName("证券名称")]
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The field starts as the placeholder text. A real name, meaning one that is
                // neither blank nor the placeholder, is returned from the field without another
                // lookup.
                if (string.IsNullOrWhiteSpace(_stockName) == false && _stockName != "不指定")
                {
                    return _stockName;
                }
                
                if (InsStock != null)
                {
                    // Looks up the stock by report code and market number and stores the result's
                    // StockName. If that name is blank or equals the placeholder, the next read
                    // looks it up again.
                    _stockName = GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode, 
                       MarketNo).StockName;
                }

                return _stockName;
            }
        }
        
        /// <summary>
        /// 委托方向
        /// </summary>
        [EntrustDirectionCellColor]
        [ColumnWidth(74)]
        [Browsable(true)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        public int EntrustDirectID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Direction code from the stock record, or 0 when the record is missing. Linkman
                // and PhoneNo treat 0 the same way as 3 and 4.
                if (InsStock != null) return InsStock.EntrustDirection;

                return 0;
            }
        }

        /// <summary>
        /// 清算速度
        /// </summary>
        [CellDictionary(710052)]
        [DisplayName("清算速度")]
        [ColumnWidth(74)]
        [Browsable(true)]
        public int ClearSpeed
        {
            // Clearing speed from the instruction record; the grid maps the code through
            // dictionary 710052.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return Entity.ClearSpeed; }
        }

        /// <summary>
        /// 市场编号
        /// </summary>
        [Browsable(false)]
        [DisplayName("市场编号")]
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Also part of the StockName, EngagedNo and XyhgCache lookups. Returns 0 without a
                // stock record.
                if (InsStock != null) return InsStock.MarketNo;

                return 0;
            }
        }

        /// <summary>
        /// 市场
        /// </summary>
        [ColumnWidth(70)]
        [Browsable(false)]
        [DisplayName("交易市场")]
        public string Market
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Resolves the market name through the market cache on each read; returns empty
                // text without a stock record.
                if (InsStock != null) return GContext.Get<IClientCacheReader>().Market.GetPK(InsStock.MarketNo).MarketName;

                return "";
            }
        }

        /// <summary>
        /// 指令价格
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N3}")]
        [DisplayName("指令价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Editable)]
        [Browsable(true)]
        [ColumnWidth(70)]
        [ColumnFont(true)]
        public double InsPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock != null) return InsStock.InsPrice;
                return 0;
            }
        }
        
        /// <summary>
        /// 指令金额
        /// </summary>
        [DisplayName("指令金额")]
        [ColumnWidth(87)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Disable)]
        public double InsBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0d;
                return InsStock.InsBalance;
            }
        }

        /// <summary>
        /// 指令数量
        /// </summary>
        [DisplayName("指令数量（张）")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Edit)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N0}")]
        [ColumnFont(true)]
        public double InsAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Instruction quantity. UnDealAmount subtracts from it, and DealStatus and
                // EntrustStatus compare DealAmount against it.
                if (InsStock != null) return InsStock.InsAmount;

                return 0;
            }
        }

        /// <summary>
        /// 已完成数量
        /// </summary>
        [ColumnWidth(100)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Edit)]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N0}")]
        [DisplayName("已完成数量（张)")]
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0d;
                // For direction 10, "completed" means entrusted: the total entrusted amount plus
                // the current one, e.g. 300 + 200 = 500.
                if (EntrustDirectID == 10)
                {
                    return InsStock.TotalEntrustAmount + InsStock.EntrustAmount;
                }

                // All other directions add the current and total dealt quantities, e.g. 200 + 300
                // = 500.
                return (InsStock.DealAmount + InsStock.TotalDealAmount);
            }
        }

        /// <summary>
        /// 未完成数量
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Edit)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N0}")]
        [ColumnFont(true)]
        [ColumnWidth(100)]
        [Browsable(true)]
        [DisplayName("未完成数量（张）")]
        public double UnDealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0d;
                // For directions 0, 3 and 4, remaining = instructed minus both dealt amounts, e.g.
                // 1000 − 300 − 200 = 500.
                if (EntrustDirectID == 0
                    || EntrustDirectID == 3
                    || EntrustDirectID == 4
                    )
                {
                    return InsStock.InsAmount - InsStock.TotalDealAmount - InsStock.DealAmount;
                }
                if (EntrustDirectID == 10)
                {
                    // Direction 10 subtracts the entrusted amounts instead, mirroring DealAmount,
                    // e.g. 1000 − 600 − 100 = 300.
                    return InsStock.InsAmount - InsStock.TotalEntrustAmount - InsStock.EntrustAmount;
                }
                // Any other direction is all-or-nothing: the full InsAmount while
                // InsComm.DoubleEqualZero reports the current DealAmount as zero, otherwise 0.
                // TotalDealAmount is not consulted here.
                if (InsComm.DoubleEqualZero(InsStock.DealAmount))
                {
                    return InsStock.InsAmount;
                }
                return 0;
                }
        }

        /// <summary>
        /// 已委托数量
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N0}")]
        [Browsable(false)]
        [DisplayName("已委托数量（张）")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Edit)]
        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0d;
                // Hidden column holding only the current entrusted amount, without the total that
                // DealAmount adds for direction 10.
                return InsStock.EntrustAmount;
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "{0:N2}")]
        [Browsable(false)]
        [ColumnColor(OSkinManager.ColorSetEnum.Grid_Column_Edit)]
        [ColumnWidth(87)]
        [DisplayName("成交金额")]
        [ColumnFont(true)]
        public double DealBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0d;
                // Adds the current and total deal balances, matching how DealAmount adds
                // quantities for directions other than 10.
                return (InsStock.DealBalance+ InsStock.TotalDealBalance);
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [Browsable(true)]
        [DisplayName("联系人")]
        public string Linkman
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // For directions 0, 3 and 4, the linkman text is stored on the instruction itself
                // and is returned trimmed.
                if (EntrustDirectID == 0
                    || EntrustDirectID == 3
                    || EntrustDirectID == 4
                    )
                {
                    return Entity.Linkman.Trim();
                }
                else
                {
                    // Other directions resolve the linkman through the counterparty linkman cache
                    // using the instruction's ContactId; this value is not trimmed.
                    return GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(Entity.ContactId).Linkman;
                }
            }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        [Browsable(true)]
        [DisplayName("联系方式")]
        public string PhoneNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same direction split as Linkman, returning either the instruction's own phone
                // text or the counterparty linkman's phone number.
                if (EntrustDirectID == 0
                    || EntrustDirectID == 3
                    || EntrustDirectID == 4
                    )
                {
                    return Entity.PhoneNo.Trim();
                }
                else
                {
                    return GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(Entity.ContactId).PhoneNo;
                }
            }
        }

        /// <summary>
        /// 对手席位
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(78)]
        [DisplayName("对手席位")]
        public string RivalSeat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock != null)
                {
                    // A null RivalSeat becomes empty text, so this getter returns a non-null
                    // string on every path.
                    if (InsStock.RivalSeat != null) return InsStock.RivalSeat;
                    return "";
                }
                return "";
            }
        }

        /// <summary>
        /// 约定号
        /// </summary>
        [DisplayName("约定号")]
        [ColumnWidth(78)]
        [Browsable(true)]
        public string EngagedNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock != null)
                {
                    // Outside directions 0, 3 and 4, market 1 always shows the placeholder instead
                    // of the stored engaged number.
                    if (EntrustDirectID != 0
                    && EntrustDirectID != 3
                    && EntrustDirectID != 4
                    &&  InsStock.MarketNo == 1)
                    {
                        return "不指定";
                    }
                    // A null engaged number becomes empty text.
                    if (InsStock.EngagedNo != null) return InsStock.EngagedNo;
                    return "";
                }
                return "";
            }
        }
        
        /// <summary>
        /// 对手代码
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(78)]
        [DisplayName("对手代码")]
        public string RivalTradercode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.RivalTradercode; }
        }

        /// <summary>
        /// 成交状态
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("成交状态")]
        public string DealStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The checks run in order: direction 10 and status '6' both give the placeholder
                // before any quantity is examined.
                if (EntrustDirectID == 10)
                {
                    return "不指定";
                }
                if(Entity.InsStatus == '6')
                {
                    return "不指定";
                }
                // DealAmount is compared with exactly 0 here. Any nonzero dealt quantity moves on
                // to the partial-or-full checks below.
                if (DealAmount == 0)
                {
                    return "普通成交";
                }
                // Only directions 0, 3 and 4 can be partial. For example, 400 dealt of 1000
                // instructed falls below InsAmount and gets the partial label.
                if (EntrustDirectID == 0
                        || EntrustDirectID == 3
                        || EntrustDirectID == 4
                        )
                {
                    if ((DealAmount < InsAmount))
                    {
                        return "部分成交";
                    }
                }

                // Rows in any other direction with a nonzero dealt quantity land here. For
                // example, 400 dealt of 1000 is still reported as fully done.
                return "全部成交";
            }
        }

        /// <summary>
        /// 委托状态
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("委托状态")]
        [Browsable(true)]
        public string EntrustStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Entrust status applies only to direction 10; every other direction shows the
                // placeholder.
                if (EntrustDirectID != 10)
                {
                    return "不指定";
                }
                // For direction 10, DealAmount is the entrusted total. With InsAmount 1000, a row
                // with 600 entrusted is unfinished, and one with 1000 entrusted is finished.
                if ((DealAmount < InsAmount))
                {
                    return "未结束";
                }

                return "已结束";
                
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        [ColumnWidth(78)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        [DisplayName("开始日期")]
        public int BeginDate
        {
            // Visible start-date column; it returns the same value as Date.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsBeginDate; }
        }

        /// <summary>
        /// Visible end-date column; it returns the same value as InsEndDate.
        /// </summary>
        [DisplayName("结束日期")]
        [ColumnWidth(78)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Int, "0000/00/00")]
        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.InsEndDate; }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        [CellTranslate(typeof (IFundCacheTable), "FundName")]
        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(92)]
        public int FundId
        {
            // Fund id from the stock record; the grid shows the FundName from the fund cache table
            // in its place.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.FundId;
            }
        }

        /// <summary>
        /// 资产单元编号
        /// </summary>
        [DisplayName("单元")]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetId
        {
            // Asset unit id; the grid shows the AssetName from the asset cache table in its place.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.AssetId;
            }
        }

        /// <summary>
        /// 组合编号
        /// </summary>
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [DisplayName("组合")]
        [Browsable(true)]
        public int CombiId
        {
            // Combination id, also passed to the service by XyhgCache to find the stockholder id.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.CombiId;
            }
        }
        
        /// <summary>
        /// 经办人
        /// </summary>
        [DisplayName("操作员")]
        [Browsable(true)]
        [ColumnWidth(109)]
        [CellTranslate(typeof(IOperatorCacheTable), "OperatorName", "PersonSend")]
        public int PersonSend
        {
            // Returns the instruction's DirectOperator; the grid translates it to an operator
            // name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.DirectOperator; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(78)]
        [DisplayName("备注")]
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.Remark; }
        }

        [ColumnWidth(78)]
        [Browsable(true)]
        [DisplayName("联系人序号")]
        public string ContactIdShow
        {
            // A zero ContactId shows as empty text instead of "0".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (Entity.ContactId != 0) return Entity.ContactId.ToString();
                return "";
            } 
        }

        [Browsable(true)]
        [ColumnWidth(78)]
        [DisplayName("交易对手")]
        public string TradeRivalNoShow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                    // A nonzero id is resolved to the counterparty name on every read; zero shows
                    // empty text.
                    if (Entity.TradeRivalNo != 0) return GContext.Get<IClientCacheReader>().TradeRival.GetPK(Entity.TradeRivalNo).TraderivalName;
                    return "";
            } 
        }

        [DisplayName("联系人序号")]
        [Browsable(false)]
        [ColumnWidth(78)]
        public int ContactId
        {
            // Hidden raw id behind ContactIdShow and the Linkman and PhoneNo lookups.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.ContactId; }
        }

        [ColumnWidth(78)]
        [Browsable(false)]
        [DisplayName("交易对手")]
        public int TradeRivalNo
        {
            // Hidden raw id behind TradeRivalNoShow.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Entity.TradeRivalNo; }
        }

        [Browsable(false)]
        public string ContractNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Contract number; XyhgCache matches register entries against it. Returns empty
                // text without a stock record.
                if (InsStock == null) return "";
                return InsStock.ContractNo;
            }
        }
        [Browsable(false)]
        public double ExpireSettleBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This and the hidden settlement fields below pass values through from the stock
                // record, returning 0 when it is missing.
                if (InsStock == null) return 0;
                return InsStock.ExpireSettleBalance;
            }
        }
        [Browsable(false)]
        public int ExpireSettleDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.ExpireSettleDate;
            }
        }
        [Browsable(false)]
        public double HgDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.HgDays;
            }
        }
        [Browsable(false)]
        public int FirstSettleDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (InsStock == null) return 0;
                return InsStock.FirstSettleDate;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Override of the base hook with an empty body; every column here reads its value from the
        /// caches on demand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue()
        {
        }

        /// <summary>
        /// 设置指令是否新
        /// </summary>
        /// <param name="setOld"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateInsNewFlags(bool setOld)
        {
            (Entity as EquityInsCache).NewinsFlag = setOld ? '0' : '1';
        }

        /// <summary>
        /// Finds the register entry for this row on every read, without caching the result.
        /// </summary>
        [Browsable(false)]
        public IXyhgRegisterCache XyhgCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The stockholder id comes from the service, keyed by the row's combination and
                // market.
                string stockholderId = service.GetLocalCombiStockHold(CombiId, MarketNo);
                // An entry must match all four keys: contract number, market, the direction code
                // converted by FixCommonFunc.GetEntrustDirection, and the stockholder id.
                return GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().XyhgRegister.Find(b => b.ContractNo == ContractNo && b.MarketNo == MarketNo && 
                    b.EntrustDirection == FixCommonFunc.GetEntrustDirection(EntrustDirectID)
                    && b.StockholderId==stockholderId);
            }
        }
        #endregion
    }
}
