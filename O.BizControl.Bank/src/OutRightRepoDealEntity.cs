/*
 * Presents one repo deal-confirmation cache record as a grid row. Each public property reads a
 * field of CacheItem, which is supplied through the CacheViewModel base. The property's attributes
 * set the column caption, width, number format, colour, font and whether the column is shown. Name
 * columns turn stored ids into text by looking them up in the client cache reader taken from
 * GContext. Only the trade rival lookup result is kept in a field for reuse. Nothing is copied at
 * set time, so every read reflects the record the base currently holds.
 */
using System.ComponentModel;
using O.BizControl.GridControls;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.Public;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The generic argument fixes the type of CacheItem that every property below reads. All
    /// properties are get-only, so the grid can show these values but not write them back.
    /// </summary>
    public class OutRightRepoDealEntity : CacheViewModel<IBankDealConfirmCache>
    {
        /// <summary>
        /// Holds the looked-up rival between reads of TradeRival, and is null until the first read.
        /// </summary>
        private ITradeRivalCache _tradeRival;
        [System.ComponentModel.DisplayName("交易对手缓存")]
        [System.ComponentModel.Browsable(false)]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // Fetches again only when nothing is held or the held entry reports IsNull(). Once
                // a non-empty entry is held, it is returned without comparing it to the current
                // TradeRivalNo.
                if (_tradeRival == null || _tradeRival.IsNull())
                    _tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(this.TradeRivalNo);
                return _tradeRival;
            }
        }

        private ITradeRivalLinkmanCache _linkMan; 
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("交易对手联系人缓存")]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                if (_linkMan != null && !_linkMan.IsNull())
                { }

                return _linkMan;
            }
        }

        #region 缓存序号访问
        /// <summary>
        /// The date is stored as an int, and the custom pattern groups its digits 4/2/2, so
        /// 12345678 is shown as 1234/56/78. Both settle-date columns below use the same pattern.
        /// </summary>
        [ColumnWidth(88, -1, -1, true)]
        [DisplayName("日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00")]
        [System.ComponentModel.Browsable(true)]
        public int BusinessDate { get { return CacheItem.BusinessDate; } }

        /// <summary>
        /// The column name differs from the cache field: the number shown comes from
        /// RealdealSerialNo.
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("成交编号")]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        public int DealConfirmNo { get { return CacheItem.RealdealSerialNo; } }

        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("成交状态")]
        [System.ComponentModel.Browsable(true)]
        public char RollbackStatus { get { return CacheItem.RollbackStatus; } }

        /// <summary>
        /// Repo days is read as a double, while the actual-use days below is an int.
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("回购天数")]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        public double HgDays { get { return CacheItem.HgDays; } }

        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("实际占款天数")]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        public int UseDays { get { return CacheItem.UseDays; } }
        


        /// <summary>
        /// The code comes from ReportCode and, together with MarketNo, forms the key for the
        /// StockName lookup below.
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("证券代码")]
        [System.ComponentModel.Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Row10)]
        public string StockCode { get { return CacheItem.ReportCode; } }

        /// <summary>
        /// Looked up on every read using both code and market, so the same code in two markets can
        /// give two names. The name is taken straight from the GetPK result.
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.Row1)]
        public string StockName { get { return GContext.Get<IClientCacheReader>().Stock.GetPK(this.StockCode, CacheItem.MarketNo).StockName; } }

        /// <summary>
        /// Shows the int code as text through the dictionary whose number the attribute gives, with
        /// both string arrays left empty.
        /// </summary>
        [ColumnWidth(95, -1, -1, true)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        [DisplayName("委托方向")]
        [System.ComponentModel.Browsable(true)]
        public int EntrustDirection { get { return CacheItem.EntrustDirection; } }

        [System.ComponentModel.Browsable(true)]
        [DisplayName("清算速度")]
        [ColumnWidth(80, -1, -1, true)]
        [CellDictionary(710052, new string[] { }, new string[] { })]
        public int ClearSpeed { get { return CacheItem.ClearSpeed; } }


        /// <summary>
        /// N4 gives four decimals with group separators, so 1234.5 shows as 1,234.5000 under a
        /// culture that groups with commas.
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("回购利率(%)")]
        [System.ComponentModel.Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        [ColumnFont(true)]
        public double HgRate { get { return CacheItem.HgRate; } }

        /// <summary>
        /// The first net price maps to NetPrice and the expiry price to ExpireNetPrice. Both use
        /// the Sale colour and four decimals.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DisplayName("首期期交易净价")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Sale)]
        public double FirstNetPrice { get { return CacheItem.NetPrice; } }

        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("到期交易净价")]
        [System.ComponentModel.Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Sale)]
        public double ExpireNetPrice { get { return CacheItem.ExpireNetPrice; } }

        /// <summary>
        /// N2 rounds to two decimals, so 1234567.891 shows as 1,234,567.89. The other amount
        /// columns below use the same format.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DisplayName("首期结算金额")]
        [ColumnWidth(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Buy)]
        public double FirstSettleBalance { get { return CacheItem.DealBalance; } }

        /// <summary>
        /// Browsable(false) hides this interest column even though its width, format and colour are
        /// set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayName("应计利息")]
        [ColumnWidth(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Buy)]
        public double Intr { get { return CacheItem.Intr; } }


        [System.ComponentModel.Browsable(true)]
        [DisplayName("到期结算金额")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Buy)]
        public double DueSettleBalance { get { return CacheItem.ExpireSettleBalance; } }

        [System.ComponentModel.Browsable(true)]
        [DisplayName("首次结算日期")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00")]
        public int FirstSettleDate { get { return CacheItem.FirstSettleDate; } }

        [System.ComponentModel.Browsable(true)]
        [DisplayName("到期交割日期")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00")]
        public int SecondSettleDate { get { return CacheItem.ExpireSettleDate; } }


        [System.ComponentModel.Browsable(true)]
        [DisplayName("总费用")]
        [ColumnWidth(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Buy)]
        public double FeeJy { get { return CacheItem.TotalFee; } }

        /// <summary>
        /// First and expiry settle types share one dictionary number, so the same char code reads
        /// the same in both columns.
        /// </summary>
        [ColumnWidth(100, -1, -1, true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        [DisplayName("首次结算方式")]
        [System.ComponentModel.Browsable(true)]
        public char FirstSettleType { get { return CacheItem.FirstSettleType; } }

        [System.ComponentModel.Browsable(true)]
        [DisplayName("到期结算方式")]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        [ColumnWidth(100, -1, -1, true)]
        public char SecondSettleType { get { return CacheItem.ExpireSettleType; } }

        [ColumnWidth(100, -1, -1, true)]
        [CellDictionary(810053, new string[] { }, new string[] { })]
        [DisplayName("数据来源")]
        [System.ComponentModel.Browsable(true)]
        public char BankDealSource { get { return CacheItem.BankDealSource; } }

        /// <summary>
        /// Hidden key column that both TradeRival and TradeRivalName read.
        /// </summary>
        [System.ComponentModel.DisplayName("交易对手")]
        [System.ComponentModel.Browsable(false)]
        public int TradeRivalNo { get { return CacheItem.TradeRivalNo; } }

        /// <summary>
        /// A TradeRivalNo of zero or less gives an empty string without touching the cache.
        /// Otherwise the name comes through the held TradeRival entry.
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [System.ComponentModel.Browsable(true)]
        [DisplayName("交易对手")]
        public string TradeRivalName { get { return TradeRivalNo > 0 ? this.TradeRival.TraderivalName : string.Empty; } }

        /// <summary>
        /// Hidden contact id, read from ContactId.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayName("对手方联系人序号")]
        public int LinkManNo { get { return CacheItem.ContactId; } }
        /// <summary>
        /// These column attributes belong to LinkManNoText; the blank line after them does not
        /// detach them. As with the rival name, an id of zero or less yields empty text. A positive
        /// id is looked up on every read, and the LinkMan field is not used.
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]

        [System.ComponentModel.DisplayName("对手方联系人")]
        [System.ComponentModel.Browsable(true)]
        public string LinkManNoText { get { return LinkManNo > 0 ? GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(CacheItem.ContactId).Linkman : string.Empty; } }

        [ColumnWidth(120, -1, -1, true)]
        [System.ComponentModel.DisplayName("交易备注")]
        [System.ComponentModel.Browsable(true)]
        public string Remark { get { return CacheItem.Remark; } }

        /// <summary>
        /// Fund, unit and portfolio each pair a hidden id column with a visible name column. The
        /// name is resolved from the client cache on every read, with no check on the id.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayName("产品序号")]
        public int FundId { get { return CacheItem.FundId; } }
        [System.ComponentModel.DisplayName("产品")]
        [System.ComponentModel.Browsable(true)]
        public string FundName { get { return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId).FundName; } }

        [System.ComponentModel.Browsable(false)]
        [DisplayName("单元序号")]
        public int AssetId { get { return CacheItem.AssetId; } }
        /// <summary>
        /// The unit column takes ColumnShowSupportComboFloor(false), while the portfolio column
        /// below takes true.
        /// </summary>
        [System.ComponentModel.DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        [System.ComponentModel.Browsable(true)]
        public string AssetName { get { return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId).AssetName; } }

        [System.ComponentModel.Browsable(false)]
        [DisplayName("组合序号")]
        public int CombiId { get { return CacheItem.CombiId; } }
        [System.ComponentModel.DisplayName("组合")]
        [ColumnShowSupportComboFloor(true)]
        [System.ComponentModel.Browsable(true)]
        public string CombiName { get { return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId).CombiName; } }


        /// <summary>
        /// The instruction id is marked browsable, yet ColumnVisible(false) is applied to it as
        /// well.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DisplayName("指令序号")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnVisible(false)]
        [ColumnFont(true)]
        public int InsId { get { return CacheItem.InsId; } }
        #endregion
        /// <summary>
        /// Has no body, because every displayed value is read from CacheItem or the client cache at
        /// the moment its property is read.
        /// </summary>
        public override void SetValue()
        {
        }
    }
}
