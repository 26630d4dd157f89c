/*
 * Presents one bank bond deal confirmation as a read-only grid row. Each property reads a field of
 * the wrapped CacheItem, and its attributes set the column caption, width, number format, color
 * and whether it is shown. Numeric ids are hidden, and matching text properties turn them into
 * names by looking them up in the client cache reader obtained from GContext. SetValue copies
 * nothing, so every read reflects the current cache item. Name lookups run again on each read,
 * except the counterparty record, which is kept in a field.
 */
using System;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.LogicServiceFIX;
using O.Common.LogicService;
using O.BizControl.KeyMessageBox;
using O.BizCommon.Request;

namespace O.BizControl.Bank
{
    /// <summary>
    /// CacheItem, which every property reads, comes from the base view model typed to the
    /// deal-confirmation cache.
    /// </summary>
    public class BondDealEntity : CacheViewModel<IBankDealConfirmCache>
    {

        /// <summary>
        /// Counterparty record held between reads so the name column does not query the client
        /// cache each time. It is refilled whenever it is missing or reports IsNull.
        /// </summary>
        private ITradeRivalCache _tradeRival;

        /// <summary>
        /// 交易对手缓存
        /// </summary>
        [DisplayName("交易对手缓存")]
        [Browsable(false)]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // Refetch when nothing is held or the held record reports itself empty, so a
                // lookup that came back empty is tried again on the next read instead of being
                // kept.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    // Looks up by this row's TradeRivalNo primary key and replaces the held record
                    // with the result.
                    _tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(TradeRivalNo, false);
                }
                return _tradeRival;
            }
        }

        private ITradeRivalLinkmanCache _linkMan;


        [DisplayName("交易对手联系人缓存")]
        [Browsable(false)]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                if (_linkMan != null)
                {
                    _linkMan.IsNull();
                }
                return _linkMan;
            }
        }

        ///<summary>
        ///业务日期
        ///</summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"0000/00/00")]
        [DisplayName("日期")]
        [Browsable(true)]
        [ColumnWidth(88,width:-1)]
        public int BusinessDate
        {
            get
            {
                // The date is an integer; the display format pattern puts slashes between its
                // first four, next two and last two digits.
                return CacheItem.BusinessDate;
            }
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnWidth(80,width:-1)]
        [ColumnFont()]
        public int DealConfirmNo
        {
            get
            {
                // The deal number column shows the cache item's RealdealSerialNo.
                return CacheItem.RealdealSerialNo;
            }
        }

        /// <summary>
        /// 成交状态
        /// </summary>
        [DisplayName("成交状态")]
        [Browsable(true)]
        [ColumnWidth(80,width:-1)]
        public Char RollbackStatus
        {
            get
            {
                // Raw rollback status character; the column shows this code as stored.
                return CacheItem.RollbackStatus;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnWidth(80,width:-1)]
        [ColumnColor(OSkinManager.ColorSetEnum.K)]
        [ColumnFont()]
        public String StockCode
        {
            get
            {
                // The code shown is the cache's ReportCode, which StockName also uses as its
                // lookup key.
                return CacheItem.ReportCode;
            }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnWidth(120,width:-1)]
        [ColumnColor(OSkinManager.ColorSetEnum.J)]
        public String StockName
        {
            get
            {
                // The name is resolved on each read from the stock cache, keyed by report code
                // together with this row's market number. The GetPK result is used directly.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.StockCode, this.CacheItem.MarketNo).StockName;
            }
        }

       

        /// <summary>
        /// 交易方向
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95,width:-1)]
        [CellDictionary(610403)]
        public Int32 EntrustDirection
        {
            get
            {
                // Returns the raw direction code; the text seen in the grid depends on the
                // dictionary attribute.
                return CacheItem.EntrustDirection;
            }
        }


        /// <summary>
        /// 成交数量
        /// </summary>
        [DisplayName("成交数量(万元)")]
        [Browsable(true)]
        [ColumnWidth(100,width:-1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"{0:N4}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.DN)]
        public Double DealAmount
        {
            get
            {
                // Face balance is divided by 10000 to match the caption's ten-thousand unit. For
                // example, a face balance of 5,000,000 gives 500, shown as 500.0000 by the N4
                // format.
                return CacheItem.FaceBalance / 10000;
            }
        }


        /// <summary>
        /// 净价
        /// </summary>
        [DisplayName("净价价格")]
        [Browsable(true)]
        [ColumnWidth(80,width:-1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"{0:N4}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.DM)]
        public Double NetPrice
        {
            get
            {
                return CacheItem.NetPrice;
            }
        }


        /// <summary>
        /// 全价
        /// </summary>
        [DisplayName("全价价格")]
        [Browsable(true)]
        [ColumnWidth(80, width:-1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"{0:N4}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.DM)]
        public Double FullPrice
        {
            get
            {
                // Full price as stored. Unlike DealAmount, prices get no unit scaling.
                return CacheItem.FullPrice;
            }
        }


        /// <summary>
        /// 成交金额
        /// </summary>
        [DisplayName("成交金额(元)")]
        [Browsable(true)]
        [ColumnWidth(100,width:-1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"{0:N2}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.DH)]
        public Double DealBalance
        {
            get
            {
                // Deal balance in yuan as stored, shown to two decimals. It is not converted to
                // the ten-thousand unit used by DealAmount.
                return CacheItem.DealBalance;
            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        [DisplayName("总费用")]
        [Browsable(true)]
        [ColumnWidth(80, width: -1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount, "{0:N2}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.DH)]
        public Double TotalFee
        {
            get
            {
                return CacheItem.TotalFee;
            }
        }

        /// <summary>
        /// 到期收益率
        /// </summary>
        [DisplayName("到期收益率(%)")]
        [Browsable(true)]
        [ColumnWidth(100,width:-1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"{0:N4}")]
        public Double Yield
        {
            get
            {
                // Maturity yield as stored. The N4 format does not multiply by 100, so 3.25
                // displays as 3.2500 under the percent caption.
                return CacheItem.MatureYield;
            }
        }



        /// <summary>
        /// 清算速度
        /// </summary>
        [ColumnWidth(80,width:-1)]
        [DisplayName("清算速度")]
        [Browsable(true)]
        [CellDictionary(710052)]
        public Int32 ClearSpeed
        {
            get
            {
                // Raw clearing speed code; its text comes from the dictionary attribute.
                return CacheItem.ClearSpeed;
            }
        }

        /// <summary>
        /// 首期结算日
        /// </summary>
        [DisplayName("结算日")]
        [Browsable(true)]
        [ColumnWidth(100, width: -1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Amount,"0000/00/00")]
        public Int32 FirstSettleDate
        {
            get
            {
                // First settlement date as an integer, formatted like BusinessDate.
                return CacheItem.FirstSettleDate;
            }
        }

        /// <summary>
        /// 首期结算方式
        /// </summary>
        [DisplayName("结算方式")]
        [Browsable(true)]
        [ColumnWidth(100,width:-1)]
        [CellDictionary(470023)]
        public Char FirstSettleType
        {
            get
            {
                // Raw settlement type character, shown through its dictionary attribute.
                return CacheItem.FirstSettleType;
            }
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        [DisplayName("数据来源")]
        [Browsable(true)]
        [CellDictionary(810053)]
        [ColumnWidth(100,width:-1)]
        public Char BankDealSource
        {
            get
            {
                // Raw data source character, shown through its dictionary attribute.
                return CacheItem.BankDealSource;
            }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        [DisplayName("交易对手")]
        [Browsable(false)]
        [ColumnWidth(120,width:-1)]
        public Int32 TradeRivalNo
        {
            get
            {
                // Hidden from the grid. This id feeds both TradeRivalNoText and the TradeRival
                // lookup.
                return CacheItem.TradeRivalNo;
            }
        }


        /// <summary>
        /// 交易对手
        /// </summary>
        [DisplayName("交易对手")]
        [Browsable(true)]
        [ColumnWidth(120,width:-1)]
        public String TradeRivalNoText
        {
            get
            {
                // Only positive ids are looked up; zero or a negative id gives an empty string
                // with no cache query. Positive ids go through the TradeRival property, so
                // repeated reads of the same row reuse one record.
                if (TradeRivalNo > 0)
                {
                    return this.TradeRival.TraderivalName;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// 对手方联系人
        /// </summary>
        [DisplayName("对手方联系人")]
        [Browsable(false)]
        [ColumnWidth(120,width:-1)]
        public Int32 LinkManNo
        {
            get
            {
                // Contact id from the cache item; it is hidden, and LinkManNoText shows the name
                // instead.
                return CacheItem.ContactId;
            }
        }

        /// <summary>
        /// 对手方联系人名称
        /// </summary>
        [DisplayName("对手方联系人")]
        [Browsable(true)]
        [ColumnWidth(120,width:-1)]
        public String LinkManNoText
        {
            get
            {
                // Uses the same positive-id guard as TradeRivalNoText, but here the linkman record
                // is fetched from the cache on every read rather than kept in a field.
                if (LinkManNo > 0)
                {
                    return GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.CacheItem.ContactId).Linkman;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("交易备注")]
        [Browsable(true)]
        [ColumnWidth(120,width:-1)]
        public String Remark
        {
            get
            {
                return CacheItem.Remark;
            }
        }



        #region 投资信息

        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品序号")]
        [Browsable(false)]
        public Int32 FundId
        {
            get
            {
                // Hidden fund id, used only as the key for FundName.
                return CacheItem.FundId;
            }
        }


        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        public String FundName
        {
            get
            {
                // The fund name is fetched on each read by FundId. Unlike the counterparty and
                // contact names, there is no guard on the id value before the lookup.
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId).FundName;
            }
        }

        /// <summary>
        /// 单元
        /// </summary>
        [DisplayName("单元序号")]
        [Browsable(false)]
        public Int32 AssetId
        {
            get
            {
                // Hidden asset id, used only as the key for AssetName.
                return CacheItem.AssetId;
            }
        }


        /// <summary>
        /// 单元
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        public String AssetName
        {
            get
            {
                // The asset name is fetched on each read by AssetId, following the same pattern as
                // FundName.
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId).AssetName;
            }
        }

        /// <summary>
        /// 组合序号
        /// </summary>
        [DisplayName("组合序号")]
        [Browsable(false)]
        public Int32 CombiId
        {
            get
            {
                // Hidden combination id, used only as the key for CombiName.
                return CacheItem.CombiId;
            }
        }

        /// <summary>
        /// 组合
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public String CombiName
        {
            get
            {
                // The combination name is fetched on each read by CombiId, with no guard on the id
                // value.
                return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId).CombiName;
            }
        }

        #endregion

        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(true)]
        [ColumnWidth(80,width:-1)]
        [ColumnFont]
        [ColumnVisible(false)]
        public Int32 InsId
        {
            // Instruction number. It is marked browsable, while its column attribute sets
            // visibility to false.
            get { return CacheItem.InsId; }
        }


        /// <summary>
        /// Empty, because every value is read from CacheItem inside the getters and there is
        /// nothing to copy here.
        /// </summary>
        public override void SetValue()
        {
           
        }
    }
}
