/*
 * Shows one futures entrust from the client cache as a grid row, with derived columns added to the
 * raw cached fields. Every cached field is read through the private Model property, which falls
 * back to the base class CacheItem when needed. Security details come from a fresh stock-cache
 * lookup on each read. Outstanding amount, deal progress and average deal price are recomputed on
 * every access. Only the decimal scale is remembered, in a field that starts at -1 and is set once
 * a lookup succeeds.
 */
using System;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.H5Service;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 期货委托模型类
    /// </summary>
    public class FutureEntrustModel : MultiCacheViewModel<IFutureEntrustCache>, IEntrustModel
    {
        /// <summary>
        /// Holds the entity passed to the constructor, or the base CacheItem after Model has had to
        /// rebind.
        /// </summary>
        private IFutureEntrustCache _cache1;
        [Browsable(false)]
        private IFutureEntrustCache Model
        {
            get
            {
                // Rebinds whenever the held entry is null or reports IsNull. A model built with
                // the parameterless constructor therefore picks up CacheItem on its first read.
                if (ReferenceEquals(_cache1, null) || _cache1.IsNull())
                {
                    _cache1 = CacheItem;
                }
                return _cache1;
            }
        }

        [ColumnWidth(75)]
        [DisplayName("委托序号")]
        [ColumnFont(true)]
        [Browsable(true)]
        public int EntrustSerialNo
        {
            get { return Model.EntrustSerialNo; }
        }

        /// <summary>
        /// Hidden from the grid but still read by NotDealAmount to decide whether anything is
        /// outstanding.
        /// </summary>
        [CellDictionary(40102)]
        [ColumnWidth(75)]
        [DisplayName("委托状态")]
        [Browsable(false)]
        public char EntrustStatus
        {
            get { return Model.EntrustStatus; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.论坛名字)]
        [DisplayName("证券代码")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        public string ReportCode
        {
            get { return Model.ReportCode; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.论坛节点)]
        [ColumnWidth(75)]
        [DisplayName("证券名称")]
        [Browsable(true)]
        public string StockName
        {
            // StockInfo runs a new stock-cache query by code and market on every read of this
            // column.
            get
            {
                return StockInfo.StockName;
            }
        }

        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        [ColumnWidth(75)]
        public int EntrustDirection
        {
            get { return Model.EntrustDirection; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.最新价df上)]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Yuan, "Scale")]
        [DisplayName("委托价格")]
        public double EntrustPrice
        {
            get { return Model.EntrustPrice; }
        }

        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.数量格式, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.数量)]
        [DisplayName("委托数量")]
        [ColumnWidth(75)]
        public double EntrustAmount
        {
            get { return Model.EntrustAmount; }
        }

    
        [Browsable(true)]
        [ColumnWidth(75)]
        [CellNumberDisplayFormat(NumberDisplayFormat.数量格式, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.数量)]
        [DisplayName("挂单数量")]
        [ColumnFont(true)]
        public double NotDealAmount
        {
            get
            {
                // Status '5' counts as nothing outstanding, whatever the amounts say. Otherwise
                // outstanding = entrusted − cancelled − dealt, e.g. 10 − 2 − 3 = 5.
                if (EntrustStatus == '5')
                {
                    return 0.0;
                }
                return EntrustAmount - CancelAmount - TotalDealAmount;
            }
        }

        [Browsable(true)]
        [DisplayName("成交数量")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.数量)]
        [CellNumberDisplayFormat(NumberDisplayFormat.数量格式, "{0:N0}")]
        [ColumnWidth(75)]
        public double TotalDealAmount
        {
            get { return Model.TotalDealAmount; }
        }

        /// <summary>
        /// Hidden, but still subtracted in NotDealAmount.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.数量)]
        [Browsable(false)]
        [ColumnWidth(75)]
        [DisplayName("撤单数量")]
        [ColumnFont(true)]
        public double CancelAmount
        {
            get { return Model.CancelAmount; }
        }



        [ColumnWidth(75)]
        [DisplayName("成交均价")]
        [ColumnFont(true)]
        [Browsable(false)]
        public double AveragePrice
        {
            get
            {
                // Average price = deal balance ÷ (dealt lots × per-lot size). The future property
                // cache supplies the size as Multiple. If it has no entry with a report code, the
                // option property cache's ContractUnit is used instead. Example: balance 50000, 2
                // lots, multiple 10 gives 50000 ÷ (2 × 10) = 2500.
                var pk = GContext.Get<IClientCacheReader>().Future.GetPK(StockInfo.MarketNo, StockInfo.ReportCode);
                if (ReferenceEquals(pk, null) || string.IsNullOrWhiteSpace(pk.ReportCode))
                {
                    var optPro = GContext.Get<IClientCacheReader>().OptionProperty.GetPK(StockInfo.MarketNo, StockInfo.ReportCode);
                    if (Model.TotalDealAmount > 0 && !ReferenceEquals(optPro, null) && optPro.ContractUnit > 0)
                    {
                        return Model.TotalDealBalance / (Model.TotalDealAmount * optPro.ContractUnit);
                    }
                    return 0.0;
                }
                // A dealt amount of zero or a non-positive size returns 0 instead of dividing by
                // zero.
                if (Model.TotalDealAmount > 0 && !ReferenceEquals(pk, null) && !pk.IsNull() && pk.Multiple > 0)
                {
                    return Model.TotalDealBalance / (Model.TotalDealAmount * pk.Multiple);//成交额/(个数*单份合约份数)
                }
                return 0.0;
            }
        }

        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("价格类型")]
        [CellDictionary(610088)]
        public char PriceType
        {
            get { return Model.EntrustPriceType; }
        }
        
        [ColumnWidth(75)]
        [CellDictionary(40351)]
        [Browsable(true)]
        [DisplayName("投资类型")]
        public char InvestType
        {
            get { return Model.InvestType; }
        }

        [DisplayName("业务分类")]
        [ColumnWidth(75)]
        [Browsable(true)]
        public string CmborderType
        {
            get
            {
                // Maps the cached category char to a label. Any value other than '0', '1' or '2'
                // gets the same label as '0'.
                switch (Model.CmborderType)
                {
                    case '0':
                        return "专业套保";
                    case '1':
                        return "专业投机";
                    case '2':
                        return "专业套利";
                    default:
                        return "专业套保";
                    }
            }
        }

        [ColumnWidth(75)]
        [Browsable(false)]
        [DisplayName("委托时间")]
        [ColumnFont(true)]
        public int EntrustTime
        {
            get { return Model.EntrustTime; }
        }

        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("委托批号")]
        public int BatchSerialNo
        {
            get { return Model.BatchSerialNo; }
        }

        [DisplayName("交易市场")]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName")]
        [ColumnWidth(75)]
        [Browsable(true)]
        public int MarketNo
        {
            get { return Model.MarketNo; }
        }

        [DisplayName("产品名称")]
        [ColumnWidth(100)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId
        {
            get { return Model.FundId; }
        }

        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnWidth(140)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            get { return Model.AssetId; }
        }

        [Browsable(true)]
        [DisplayName("组合名称")]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(140)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId
        {
            get { return Model.CombiId; }
        }

        [DisplayName("成交进度")]
        [ColumnProgressBar(0, 100)]
        [Browsable(false)]
        [ColumnFont(true)]
        [ColumnWidth(75)]
        public double DealRatio
        {
            get
            {
                // Ratio of dealt to entrusted amount, e.g. 3 of 10 gives 0.3. An entrusted amount
                // of 0 or less returns 0, which avoids a division by zero.
                return EntrustAmount > 0 ? TotalDealAmount / EntrustAmount : 0;
            }
        }

        [DisplayName("成交金额")]
        [ColumnColor(OSkinManager.ColorSetEnum.数量df上)]
        [ColumnFont(true)]
        [Browsable(false)]
        [ColumnWidth(75)]
        public double TotalDealBalance
        {
            get { return Model.TotalDealBalance; }
        }

        [Browsable(false)]
        [DisplayName("更新时间")]
        public DateTime UpdateTime
        {
            get
            {
                // Asks the quote service for a snapshot on every read. Nothing is kept here
                // between reads.
                var marketStatus = GContext.Get<IH5Service>().GetSnapShot(ReportCode,MarketNo);
                return marketStatus.UpdateTime;
            }

        }
        
        [DisplayName("证券类型")]
        [Browsable(false)]
        public CacheType CacheType
        {
            get { return  CacheType.期货委托;}
        }

        public FutureEntrustModel()
        {
            // -1 marks the scale as not yet resolved. GetScale depends on this marker, so both
            // constructors set it.
            _scale = -1;
        }

        public FutureEntrustModel(IFutureEntrustCache entity)
        {
            _scale = -1;
            // Stored directly, so Model keeps using this entity until it becomes null or reports
            // IsNull.
            _cache1 = entity;
        }

        /// <summary>
        /// 小数点位数
        /// </summary>
        [Browsable(false)]
        public int Scale
        {
            get
            {
                // Any exception from GetScale, including one from a cache or service lookup,
                // becomes a default of 2 decimals for callers of this property.
                try
                {
                    return GetScale();
                }
                catch (Exception)
                {
                    return 2;
                }
            }
        }
        private int _scale;

        /// <summary>
        /// 小数点位数
        /// </summary>
        public int GetScale()
        {
            // The scale is stored only when a lookup succeeds. While lookups fail, 3 is returned
            // without being stored, so each later call tries again.
            if (_scale < 0)
            {
                //期货委托：0 专业套保 1 专业投机 2 专业套利
                //套利合约取两腿小数位数
                if (Model.CmborderType == '0')
                {
                    // For category '0' the service gives the scale of the contract itself. A
                    // negative reply means unknown and leaves _scale at -1.
                    var s = ForceClearCommonService.Get().GetContractScale(Model.MarketNo, ReportCode);
                    if (s >= 0)
                    {
                        _scale = s;
                    }
                }
                else
                {
                    // Other categories are handled as arbitrage contracts. The arbitrage code is
                    // found through the stock entry, each leg is resolved, and the larger leg
                    // scale is kept, e.g. legs of 1 and 2 decimals give 2. Nothing is stored
                    // unless both legs report a non-negative scale.
                    var pkStock = GContext.Get<IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo);
                    var arbiCode = GContext.Get<IClientCacheReader>().FutureArbiCode.GetPK(pkStock.MarketNo, pkStock.ReportCode);
                    var firstLeg = GContext.Get<IClientCacheReader>().Stock.GetPK(arbiCode.FirstlegReportcode, arbiCode.FirstlegMarketno);
                    var secondLeg = GContext.Get<IClientCacheReader>().Stock.GetPK(arbiCode.SecondlegReportcode, arbiCode.SecondlegMarketno);
                    var firstLegScale = ForceClearCommonService.Get().GetContractScale(firstLeg.MarketNo, firstLeg.ReportCode);
                    var secondLegScale = ForceClearCommonService.Get().GetContractScale(secondLeg.MarketNo, secondLeg.ReportCode);
                    if ((firstLegScale >= 0) && (secondLegScale >= 0))
                    {
                        _scale = firstLegScale > secondLegScale ? firstLegScale : secondLegScale;
                    }
                }
                //期货委托 取不到小数位数
                if (_scale < 0)
                {
                    return 3;
                }
            }
            return _scale;
        }

        /// <summary>
        /// Backing store for Remark. Only the property itself reads or writes it.
        /// </summary>
        private string lb;
        [ColumnWidth(150)]
        [DisplayName("备注")]
        [Browsable(false)]
        public string Remark
        {
            get { return lb; }
            set { lb = value; }
        }

        [Browsable(false)]
        private IStockCache StockInfo
        {
            get
            {
                // Queries the stock cache by code and market on every access. StockName and
                // AveragePrice each trigger their own query.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo);
            }
        }


        /// <summary>
        /// Left empty. Every column reads the cache on demand, so there is nothing for this hook to
        /// copy.
        /// </summary>
        public override void SetValue()
        {

        }
    }
}
