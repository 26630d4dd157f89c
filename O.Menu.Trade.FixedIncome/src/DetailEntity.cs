/*
 * Presents one fixed-income deal record, the IFixedRealDealCache item held as CacheItem by the
 * CacheViewModel base, as a row of read-only grid columns. Most properties pass a field of
 * CacheItem through, and the attributes give each one its header, width, colour and format. Some
 * columns are worked out on every read: the stock name and market name come from cache lookups,
 * and the counterparty contact fields use either the deal record or the counterparty contact
 * table, depending on the entrust direction. The linked instruction objects are found on first use
 * and then kept, and SetValue does nothing because every value is read live from CacheItem.
 */
using System;
using System.Collections.Generic;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.EquityCommon;
using O.BizControl;
using O.BizCommon;
using System.ComponentModel;

namespace O.Menu.Trade.FixedIncome
{
    public class DetailEntity : CacheViewModel<IFixedRealDealCache>
    {
       
        [DisplayName("成交时间")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.f14)]
        public int DealTime
        {
            get
            {

                return this.CacheItem.DealTime;
            }
        }
        [DisplayName("成交序号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public int DetailSequnce 
        {
            get 
            {

                // The grid's deal sequence column reads the cache field RealdealSerialNo.
                return this.CacheItem.RealdealSerialNo;
            }
        }
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public string EntrustSerialNo 
        {
            get 
            {
                
                // This property is named EntrustSerialNo, but it returns the cache's DealNo.
                return this.CacheItem.DealNo;
            }
        }
        [DisplayName("指令序号")]
        [Browsable(false)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public int InsNo 
        {
            get
            {
                
                return this.CacheItem.InsId;
            }
        }
        /// <summary>
        /// Stays null until a lookup finds a match, so each read repeats the lookup while nothing
        /// has been found; after a match it is never refreshed.
        /// </summary>
        IEquityInsStockCache _insStock;
        [DisplayName("指令证券缓存对象")]
        [Browsable(false)]
        public IEquityInsStockCache InsStock
        {
            get
            {
                if (_insStock == null)
                {
                    // Get1 is called with the instruction id, and only the first element of the
                    // returned list is used.
                    List<IEquityInsStockCache> stockIns = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(this.CacheItem.InsId);

                    // Covers a null list, an empty list and a null first entry, and in each of
                    // these cases the field stays null.
                    if (stockIns != null && stockIns.Count > 0 && stockIns[0] != null)
                    {
                        _insStock = stockIns[0];
                    }
                    
                }

                return _insStock;
            }
        }

        IEquityInsCache _insEntity;
        [Browsable(false)]
        public IEquityInsCache InsEntity
        {
            get
            {
                if (_insEntity == null)
                {
                    // The reader is cast to ICacheReader<IEquityInsCache> so that FindAll can be
                    // used; the predicate checks every entry for a matching InsId, and only the
                    // first match is kept.
                    List<IEquityInsCache> entityIns = ((ICacheReader<IEquityInsCache>)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityIns).FindAll((b) => { return b.InsId == this.CacheItem.InsId; });

                    if (entityIns != null && entityIns.Count > 0 && entityIns[0] != null)
                    {
                        _insEntity = entityIns[0];
                    }
                }

                return _insEntity;
            }
        }
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FiexedIncomeControl)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public string StockCode
        {
            get
            {
                return this.CacheItem.ReportCode;
            }
        }
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseRepoBg)]
        [ColumnWidth(80)]
        
        public string StockName
        {
            get
            {

                // Worked out on every read from the market number and report code through
                // DataHelper; the value is not stored.
                return DataHelper.GetStockName(this.CacheItem.MarketNo, this.CacheItem.ReportCode);
            }
        }

        [DisplayName("委托方向")]
        [Browsable(true)]
        [EntrustDirectionCellColor]
        [CellDictionary((int)DBDictionaryGroup.i610403)]
        [ColumnWidth(80)]
        public int EntrustDirect
        {
            get
            {

                return this.CacheItem.EntrustDirection;
            }
        }

        [DisplayName("市场编号")]
        [Browsable(false)]
        [ColumnWidth(70)]
        public int MarketNo
        {
            get
            {
                
                return this.CacheItem.MarketNo;
            }
        }
        [DisplayName("交易市场")]
        [Browsable(true)]
        [ColumnWidth(70)]
        public string Market
        {
            get
            {

                // The market entry is looked up by MarketNo on every read, and its MarketName is
                // returned straight away.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Market.GetPK(this.CacheItem.MarketNo, false).MarketName;
            }
        }
       

        [DisplayName("成交价格")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N3}")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Price)]
        [ColumnFont(true)]
        public double DealPrice
        {
            get
            {
                
                return this.CacheItem.DealPrice;
            }
        }
        [DisplayName("成交数量（张）")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Num)]
        [ColumnWidth(90)]
        [ColumnFont(true)]
        public double DealNum
        {
            get
            {
                
                // DealNum reads the cache's DealAmount, while the DealAmount column below reads
                // DealBalance, so the names do not match across the two.
                return this.CacheItem.DealAmount;
                
            }
        }

        [DisplayName("成交金额")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.f)]
        [ColumnColor(OSkinManager.ColorSetEnum.ForwardRepoPrice)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public double DealAmount
        {
            get
            {
                
                return this.CacheItem.DealBalance;
            }
        }

        [DisplayName("成交状态")]
        [Browsable(true)]
        [CellCustomImage()]
        [ColumnWidth(80)]
        public string DealStatus
        {
            get
            {
               
                    // The status text depends only on ValidFlag, which is true when the cache flag
                    // character is '0'.
                    if (this.ValidFlag)
                    {
                        return "已回溯";
                    }
                    else
                    {
                        return "未回溯";
                    }
               
            }
        }
        [DisplayName("对手联系人")]
        [Browsable(true)]
        public string Linkman
        {
            get
            {
                // For directions s0, s3 and s4, the contact is taken from the deal record itself
                // and trimmed; for any other direction, it is looked up in TradeRivalLinkman by
                // ContactId.
                if (EntrustDirect == (int)EntrustDirection.s0 || EntrustDirect == (int)EntrustDirection.s3 || EntrustDirect == (int)EntrustDirection.s4)
                {
                    return CacheItem.Linkman.Trim();
                }
                else
                {
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(this.CacheItem.ContactId, false).Linkman;
                }
            }
        }
        [DisplayName("联系方式")]
        [Browsable(true)]
        public string PhoneNo
        {
            get
            {
                // Uses the same split by direction as Linkman, but the phone number taken from the
                // deal record is not trimmed.
                if (EntrustDirect == (int)EntrustDirection.s0 || EntrustDirect == (int)EntrustDirection.s3 || EntrustDirect == (int)EntrustDirection.s4)
                {
                    return CacheItem.PhoneNo;
                }
                else
                {
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(this.CacheItem.ContactId, false).PhoneNo;
                }
            }
        }
        [DisplayName("对手席位")]
        [Browsable(true)]
        [ColumnWidth(78)]
        public string RivalSeat
        {
            get
            {
                // A null seat becomes an empty string, so the cell shows a blank.
                if (this.CacheItem.RivalSeat != null)
                {
                    return this.CacheItem.RivalSeat;
                }
                return "";
                
            }
        }
        [DisplayName("约定号")]
        [Browsable(true)]
        [ColumnWidth(78)]
        public string EngagedNo
        {
            get
            {
                // There are three outcomes: for s0, s3 or s4, the record's EngagedNo is returned,
                // with null shown as ""; for other directions with MarketNo 1, a fixed label is
                // returned; otherwise the record's EngagedNo is returned, again with null shown as
                // "".
                if (EntrustDirect == (int)EntrustDirection.s0||EntrustDirect==(int)EntrustDirection.s3||EntrustDirect==(int)EntrustDirection.s4
                    )
                {
                    if (this.CacheItem.EngagedNo != null)
                    {
                        return this.CacheItem.EngagedNo;
                    }
                    return "";
                }
                else
                {
                    // For example, a deal whose direction is outside s0, s3 and s4 and whose
                    // MarketNo is 1 shows the fixed label, even when the record holds an agreement
                    // number.
                    if (MarketNo == 1)
                    {
                        return "交易所";
                    }
                    else
                    {
                        if (this.CacheItem.EngagedNo != null)
                        {
                            return this.CacheItem.EngagedNo;
                        }

                        return "";
                    }
                }


            }
        }
        [DisplayName("已回溯")]
        [Browsable(false)]
        [ColumnWidth(78)]
        public bool ValidFlag
        {
            get
            {
                // Only the character '0' gives true; any other character, including the default
                // '\0', gives false and so the other status text.
                return '0' == this.CacheItem.ValidFlag;
            }
        }

       
        [DisplayName("产品")]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [ColumnWidth(92)]
        public int FundId
        {
            get
            {
                return this.CacheItem.FundId;
            }
        }
        [DisplayName("单元")]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135)]
        public int AssetId
        {
            get
            {
                return this.CacheItem.AssetId;


            }
            
        }
        [DisplayName("组合")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(135)]
        public int CombiId
        {
            get
            {
                return this.CacheItem.CombiId;
            }

        }

        /// <summary>
        /// The column is hidden, but CellTranslate still maps the operator number to OperatorName
        /// from the operator cache table.
        /// </summary>
        [DisplayName("操作员")]
        [Browsable(false)]
        [CellTranslate(typeof(IOperatorCacheTable), "OperatorName", "PersonOperate")]
        public int PersonOperate
        {
            get
            {
                
                return this.CacheItem.OperatorNo;
            }
        }
        [DisplayName("股东代码")]
        [Browsable(false)]
        public string StockholderId
        {
            get
            {
                return this.CacheItem.StockholderId;
            }
        }

        /// <summary>
        /// Left empty because no value is copied out of CacheItem; every property reads it when the
        /// grid asks for it.
        /// </summary>
        public override void SetValue()
        {


        }
    }
}
