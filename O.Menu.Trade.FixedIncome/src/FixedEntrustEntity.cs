/*
 * Presents one fixed-income entrust cache record as a grid row: nearly every property reads
 * straight through to the wrapped CacheItem, while attributes set caption, width, colour and
 * visibility. A few columns need more than a pass-through. The security name and security record
 * are looked up and kept in private fields, and the status name is resolved through dictionary
 * 40102 unless the record is flagged invalid. The displayed instruction number is fetched again by
 * entrust number from the equity client cache. Two different IClientCacheReader interfaces are
 * used, one from the equity cache namespace and one from the common cache namespace, so each call
 * spells out the full name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedEntrustEntity : CacheViewModel<IFixedEntrustCache>
    {

        #region 字段
        /// <summary>
        /// Filled lazily by Stock and fetched again whenever it is null or reports IsNull(), so a
        /// record missing at the first read is retried on the next.
        /// </summary>
        private IStockCache _stock;
        /// <summary>
        /// Caches the looked-up security name; it stays null or empty when the lookup finds
        /// nothing, which makes StockName try again on each read.
        /// </summary>
        private string stockName;
        #endregion


        #region 属性
        /// <summary>
        /// 委托批号
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("委托批号")]
        public int EntrustBatchNo
        {
            get
            {
                return CacheItem.BatchSerialNo;
            }
        }
        /// <summary>
        /// 委托序号
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("委托序号")]
        [ColumnFont(true)]
        public int EntrustNo
        {
            get { return CacheItem.EntrustSerialNo; }
        }
        /// <summary>
        /// 指令序号
        /// </summary>
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("指令序号")]
        public int InsNo
        {
            // Unlike InsId, which reads the wrapped record's own field, this visible column looks
            // the entrust up by EntrustSerialNo in the equity cache's FixedEntrust table and takes
            // that entry's InsId; when no entry exists for the number, it shows 0.
            get { var ent = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedEntrust.GetPK(CacheItem.EntrustSerialNo); if (ent != null) { return ent.InsId; } return 0; }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseYellow)]
        public string StockCode
        {
            get { return CacheItem.ReportCode; }
        }



        /// <summary>
        /// 证券名称
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseAqua)]
        public string StockName
        {
            get
            {
                // An empty name counts as not yet loaded, so the lookup by market number and
                // report code is repeated until it returns text.
                if (string.IsNullOrEmpty(this.stockName))
                {
                    this.stockName = DataHelper.GetStockName(CacheItem.MarketNo, CacheItem.ReportCode);
                    // A null result from the helper is shown as an empty string, but the field
                    // keeps exactly what was returned, so the next read retries the lookup.
                    return string.IsNullOrEmpty(this.stockName) ? string.Empty : this.stockName;
                }
                return this.stockName;
            }
        }

        /// <summary>
        /// 证券资料缓存类
        /// </summary>
        [DisplayName("证券资料缓存类")]
        [Browsable(false)]
        public IStockCache Stock
        {

            get
            {
                // A null reference and a record whose IsNull() is true both trigger a new lookup,
                // so only a record that passes both checks is reused.
                if (this._stock == null || this._stock.IsNull())
                {
                    // The common cache's Stock table is queried with report code first and market
                    // number second, the reverse of the argument order GetStockName takes in
                    // StockName.
                    this._stock = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, CacheItem.MarketNo);
                }
                return this._stock;
            }
        }
        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(610403)]
        [EntrustDirectionCellColor]
        [DisplayName("委托方向")]
        public int EntrustDirect
        {
            get
            {
                return CacheItem.EntrustDirection;
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        [DisplayName("委托数量")]
        [Browsable(true)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.NoEndZero0, "{0:N0}")]

        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.YellowRed)]
        public double EntrustNum
        {
            // Double amount shown through {0:N0}, so 5000.0 displays as 5,000.
            get { return CacheItem.EntrustAmount; }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        [CellDictionary(40102)]
        [DisplayName("委托状态")]
        [Browsable(false)]
        [CellCustomImage]
        public char EntrustStatus
        {
            // Raw status character, hidden from the grid; EntrustStatusName supplies the visible
            // column under the same caption.
            get { return CacheItem.EntrustStatus; }
        }
        /// <summary>
        /// 委托状态名称
        /// </summary>
        [DisplayName("委托状态")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string EntrustStatusName
        {
            get
            {
                // A ValidFlag of '0' takes precedence over the status, so such rows show
                // GlobalHelper.CodeError whatever their EntrustStatus is.
                if (CacheItem.ValidFlag == '0')
                {
                    return O.BizCommon.Service.GlobalHelper.CodeError;
                }
                // The status char is converted to a string because the dictionary entry is fetched
                // by category 40102 plus that text; its SubDicName is the label shown.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(40102, CacheItem.EntrustStatus.ToString()).SubDicName;
            }
        }
        /// <summary>
        /// 委托时间
        /// </summary>
        [DisplayName("委托时间")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CommonTime, "{0:N2}")]
        public int EntrustTime
        {
            // Kept as a raw int here; the CommonTime number-format attribute handles how it is
            // displayed.
            get { return CacheItem.EntrustTime; }
        }
        /// <summary>
        /// 产品
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        [DisplayName("产品")]
        [ColumnWidth(150)]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }
        /// <summary>
        /// 单元
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        [DisplayName("单元")]
        [ColumnWidth(150)]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }
        /// <summary>
        /// 组合
        /// </summary>
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [ColumnWidth(150)]
        public int ComboId
        {
            get { return CacheItem.CombiId; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Browsable(true)]
        [DisplayName("备注")]
        [ColumnWidth(80)]
        public string RevokeCause
        {
            get { return CacheItem.RevokeCause; }
        }
        /// <summary>
        /// 市场代码
        /// </summary>
        [DisplayName("市场代码")]
        [Browsable(false)]
        public int MarketNo
        {
            get { return CacheItem.MarketNo; }
        }
        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(false)]
        [ColumnWidth(80)]
        public int InsId
        {
            get
            {
                // Hidden copy of the record's own instruction number, as opposed to the InsNo
                // column, which re-reads it from the equity cache.
                return CacheItem.InsId;
            }
        }
        #endregion

        #region IEquityView 成员

        /// <summary>
        /// Left empty: every column reads CacheItem on demand, so no values need copying when this
        /// override runs.
        /// </summary>
        public override void SetValue()
        {
        }
        #endregion

    }
}
