/*
 * Presents one repo deal from a bank deal-confirm cache item as a single grid row. Each public
 * property reads a field of CacheItem, which comes from CacheViewModel, and its attributes set the
 * column's caption, width, font, colour, number mask or dictionary. Name columns (security,
 * counterparty, linkman, product, unit, combination) look up their text through the client cache
 * reader from GContext, keyed by ids from the same item. Only the counterparty record is kept in a
 * field between reads. The settlement amount at expiry is worked out from the face amount,
 * occupied days and rate.
 */
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 回购成交模型类
    /// </summary>
    public class RepoDealEntity : CacheViewModel<IBankDealConfirmCache>
    {
        /// <summary>
        /// Holds the counterparty record between reads. TradeRival fills it on first use and fills
        /// it again whenever it is found empty.
        /// </summary>
        private ITradeRivalCache _tradeRival;//交易对手缓存

        //如果在网格内展示,不需要显式引用到具体缓存,优化性能
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("交易对手缓存")]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // A null field or a record that IsNull reports as empty triggers a new lookup, so
                // a failed lookup is retried on the next read. A non-empty record is kept as is,
                // keyed by whatever TradeRivalNo was at the time it was fetched.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    _tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(this.TradeRivalNo);
                }
                return _tradeRival;
            }
        }

        private ITradeRivalLinkmanCache _linkMan;//交易对手联系人缓存
        [System.ComponentModel.DisplayName("交易对手联系人缓存")]
        [System.ComponentModel.Browsable(false)]
        public ITradeRivalLinkmanCache LinkMan
        {
            // Unlike TradeRival, this getter does no lookup and returns the field as it stands.
            // LinkManNoText queries the linkman cache on its own.
            get { if (_linkMan != null) { _linkMan.IsNull(); } return _linkMan; }
        }

        #region Grid' column
        /// <summary>
        /// The integer date is shown through the mask "0000/00/00", so an eight-digit value is
        /// split into year, month and day groups.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "0000/00/00", O.Common.Public.RoundMode.None)]
        [ColumnWidth(88, -1, -1, true)]
        public int BusinessDate { get { return this.CacheItem.BusinessDate; } }

        /// <summary>
        /// Reads RealdealSerialNo from the cache item; the item has no field named DealConfirmNo.
        /// </summary>
        [System.ComponentModel.DisplayName("成交编号")]
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        public int DealConfirmNo { get { return this.CacheItem.RealdealSerialNo; } }

        /// <summary>
        /// Shown as the raw status character, because no dictionary attribute maps it to text.
        /// </summary>
        [System.ComponentModel.DisplayName("成交状态")]
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        public char RollbackStatus
        {
            get
            {
                return this.CacheItem.RollbackStatus;
            }
        }

        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.DisplayName("回购天数")]
        [ColumnFont(true)]
        [System.ComponentModel.Browsable(true)]
        public double HgDays { get { return this.CacheItem.HgDays; } }

        /// <summary>
        /// Also feeds DueSettleBalance as the number of interest days.
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.DisplayName("实际占款天数")]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        public int UseDays { get { return this.CacheItem.UseDays; ; } }

        /// <summary>
        /// This is the item's ReportCode. StockName uses it together with MarketNo as the security
        /// key.
        /// </summary>
        [ColumnFont(true)]
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridEditableField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        [System.ComponentModel.DisplayName("证券代码")]
        public string StockCode
        {
            get
            {
                return this.CacheItem.ReportCode;
            }
        }

        [ColumnWidth(120, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridEditableFieldSpecial, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        [System.ComponentModel.DisplayName("证券名称")]
        [System.ComponentModel.Browsable(true)]
        public string StockName
        {
            get
            {
                // The security is looked up by code and market on every read, and its StockName is
                // read straight from the result.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.StockCode, this.CacheItem.MarketNo).StockName;
            }
        }

        /// <summary>
        /// The dictionary number maps the stored integer to display text. The two empty arrays add
        /// no extra entries.
        /// </summary>
        [CellDictionary(610403, new string[] { }, new string[] { })]
        [System.ComponentModel.DisplayName("委托方向")]
        [ColumnWidth(95, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        public int EntrustDirection { get { return this.CacheItem.EntrustDirection; } }

        [System.ComponentModel.Browsable(true)]
        [CellDictionary(710052, new string[] { }, new string[] { })]
        [System.ComponentModel.DisplayName("清算速度")]
        [ColumnWidth(80, -1, -1, true)]
        public int ClearSpeed { get { return this.CacheItem.ClearSpeed; } }

        /// <summary>
        /// Held as a percentage, so 2.5 means 2.5 percent, and shown with four decimals.
        /// </summary>
        [ColumnFont(true)]
        [System.ComponentModel.DisplayName("回购利率(%)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "{0:N4}", O.Common.Public.RoundMode.None)]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        public double HgRate { get { return this.CacheItem.HgRate; } }

        [System.ComponentModel.Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "{0:N4}", O.Common.Public.RoundMode.None)]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridReadOnlyFieldSpecial, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        [ColumnFont(true)]
        [System.ComponentModel.DisplayName("回购金额(万元)")]
        public double HgBalance { get { return this.CacheItem.DealBalance / 10000d; } }

        /// <summary>
        /// Has formatting and colour attributes but is kept out of the grid by Browsable(false).
        /// </summary>
        [System.ComponentModel.DisplayName("应计利息")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "{0:N2}", O.Common.Public.RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridReadOnlyFieldSpecial, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        [System.ComponentModel.Browsable(false)]
        public double Intr { get { return this.CacheItem.Intr; } }

        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "{0:N2}", O.Common.Public.RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridReadOnlyFieldSpecial, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnFont(true)]
        [System.ComponentModel.DisplayName("到期结算金额")]
        public double DueSettleBalance
        {
            get
            {
                // Simple interest on FaceBalance over UseDays at HgRate, where 36500 is 365 days
                // times 100 for the percentage. For example, face 1,000,000, 7 days and rate 2.0
                // give 7*2/36500 ≈ 0.00038356, so the result is about 1,000,383.56. It uses
                // FaceBalance rather than DealBalance, and UseDays rather than HgDays.
                return this.CacheItem.FaceBalance * (1 + this.UseDays * this.HgRate / 36500d);
            }
        }

        [System.ComponentModel.DisplayName("首次结算日期")]
        [ColumnWidth(100, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "0000/00/00", O.Common.Public.RoundMode.None)]
        public int FirstSettleDate { get { return this.CacheItem.FirstSettleDate; } }

        /// <summary>
        /// Reads ExpireSettleDate, so the column name and the item field differ.
        /// </summary>
        [System.ComponentModel.DisplayName("到期交割日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "0000/00/00", O.Common.Public.RoundMode.None)]
        public int SecondSettleDate { get { return this.CacheItem.ExpireSettleDate; } }

        [CellNumberDisplayFormat(NumberDisplayFormat.PrivateGrammar, "{0:N2}", O.Common.Public.RoundMode.None)]
        [System.ComponentModel.DisplayName("总费用")]
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridReadOnlyFieldSpecial, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField, OSkinManager.ColorSetEnum.GridReadOnlyField)]
        public double FeeJy { get { return this.CacheItem.TotalFee; } }

        /// <summary>
        /// The first and expiry settlement types share dictionary 470023 to turn their character
        /// codes into text.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        [System.ComponentModel.DisplayName("首次结算方式")]
        [ColumnWidth(100, -1, -1, true)]
        public char FirstSettleType { get { return this.CacheItem.FirstSettleType; } }

        [System.ComponentModel.DisplayName("到期结算方式")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        public char SecondSettleType { get { return this.CacheItem.ExpireSettleType; } }

        [System.ComponentModel.DisplayName("数据来源")]
        [CellDictionary(810053, new string[] { }, new string[] { })]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        public char BankDealSource { get { return this.CacheItem.BankDealSource; } }

        /// <summary>
        /// Hidden from the grid. It is the key for TradeRival and the guard for TradeRivalName.
        /// </summary>
        [System.ComponentModel.DisplayName("交易对手")]
        [System.ComponentModel.Browsable(false)]
        public int TradeRivalNo { get { return this.CacheItem.TradeRivalNo; } }

        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120, -1, -1, true)]
        [System.ComponentModel.DisplayName("交易对手")]
        public string TradeRivalName
        {
            get
            {
                // A number of zero or below gives an empty string without touching the cache. Any
                // positive number goes through the lazily cached TradeRival.
                return TradeRivalNo > 0 ? this.TradeRival.TraderivalName : string.Empty;
            }
        }

        /// <summary>
        /// Reads ContactId. It is hidden itself and serves as the guard and key for LinkManNoText.
        /// </summary>
        [System.ComponentModel.DisplayName("对手方联系人序号")]
        [System.ComponentModel.Browsable(false)]
        public int LinkManNo { get { return this.CacheItem.ContactId; } }

        [ColumnWidth(120, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("对手方联系人")]
        public string LinkManNoText
        {
            get
            {

                // Same guard as the counterparty name. A positive ContactId is looked up in the
                // linkman cache on every read, without using _linkMan.
                return LinkManNo > 0 ? GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.CacheItem.ContactId).Linkman : string.Empty;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("交易备注")]
        [ColumnWidth(120, -1, -1, true)]
        public string Remark { get { return this.CacheItem.Remark; } }

        /// <summary>
        /// Hidden key for FundName. FundName has no guard, so every id, zero included, is passed to
        /// the fund lookup.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("产品序号")]
        public int FundId { get { return this.CacheItem.FundId; } }

        [System.ComponentModel.DisplayName("产品")]
        [System.ComponentModel.Browsable(true)]
        public string FundName { get { return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId).FundName; } }

        [System.ComponentModel.DisplayName("单元序号")]
        [System.ComponentModel.Browsable(false)]
        public int AssetId { get { return this.CacheItem.AssetId; } }

        /// <summary>
        /// The unit column sets ColumnShowSupportComboFloor to false, while the combination column
        /// below sets it to true.
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [System.ComponentModel.DisplayName("单元")]
        [System.ComponentModel.Browsable(true)]
        public string AssetName { get { return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId).AssetName; } }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("组合序号")]
        public int CombiId { get { return this.CacheItem.CombiId; } }

        /// <summary>
        /// Looked up by CombiId on each read, with no check on the id.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [System.ComponentModel.DisplayName("组合")]
        public string CombiName { get { return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId).CombiName; } }

        /// <summary>
        /// Browsable(true) makes it available as a column, but ColumnVisible(false) marks it as not
        /// visible.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnVisible(false)]
        [ColumnFont(true)]
        [ColumnWidth(80, -1, -1, true)]
        [System.ComponentModel.DisplayName("指令序号")]
        public int InsId { get { return this.CacheItem.InsId; } }


        #endregion
        /// <summary>
        /// The body is empty. Every column getter reads CacheItem or the caches at the moment it is
        /// accessed.
        /// </summary>
        public override void SetValue()
        {

        }
    }
}
