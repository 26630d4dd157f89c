/*
 * Builds two grid row models for bank repo positions, each wrapping one IOutBankPositionCache
 * record: RepoInsPositionViewModel reaches it as CacheItem through CacheViewModel, and
 * RepoTradePositionViewModel receives it in its constructor. Both expose the same columns, and
 * attributes on each property set the caption, width, number format and color. Security, bond and
 * sell-enable records are looked up lazily from client caches obtained through GContext. Each
 * stays in a field until it is null or reports IsNull, and then it is fetched again. The
 * sell-enable lookup first needs a stock record, because its key uses StockCode, which is read
 * from that record. The two classes differ only in which sell-enable cache they query and in the
 * key they pass to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizCommon.LogicService.Public;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX.Auxiliary;
using O.Common.LogicServiceFIX.Datas.Fix;
using O.Common.LogicServiceFIX.External;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using O.BizControl.Bank;
using O.BizCommon.LogicService;

namespace O.BizControl.Bank
{
	/// <summary>
	/// Row model whose position record comes from the base class as CacheItem; every column reads
	/// it or one of the lazy lookups when the getter runs.
	/// </summary>
	public class RepoInsPositionViewModel : CacheViewModel<IOutBankPositionCache>
	{
		/// <summary>
		/// Lazily filled lookups, kept between getter calls so the client caches are not queried
		/// for every cell.
		/// </summary>
		private IStockCache _stock;

		private IBondQueryCache _bond;

		private IBankOutInsSellEnableCache _localSellEnableCache;

		/// <summary>
		/// 证券资料缓存类
		/// </summary>
		[DisplayName("证券资料缓存类"),Browsable(false)]
		public IStockCache Stock
		{
			// Re-queries when no record is held or the held one reports IsNull, so a security that
			// was missing earlier is picked up once it appears. The key order is ReportCode then
			// MarketNo.
			get
			{
				if (_stock == null || _stock.IsNull())
				{
					//取得该证券在这个市场的证券资料,nomaster
					_stock =
						GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode,
							CacheItem.MarketNo);
				}
				return _stock;
			}
		}

		/// <summary>
		/// 债券属性缓存
		/// </summary>
		[DisplayName("债券属性缓存")]
		[Browsable(false)]
		public IBondQueryCache Bond
		{
			// Same lazy pattern as Stock, but the BondQuery key takes MarketNo first and
			// ReportCode second, the reverse of the stock lookup.
			get
			{
				if (_bond == null || _bond.IsNull())
				{
					_bond =
						GContext.Get<O.BizCommon.Cache.IClientCacheReader>().BondQuery.GetPK(CacheItem.MarketNo, CacheItem.ReportCode);
				}
				return _bond;
			}
		}

		/// <summary>
		/// 数量可用缓存
		/// </summary>
		[DisplayName("数量可用缓存")]
		[Browsable(false)]
		public IBankOutInsSellEnableCache SellEnableCache
		{
			get
			{
				// A null result is not stored, so every later read retries the lookup until it
				// succeeds.
				if (_localSellEnableCache == null || _localSellEnableCache.IsNull())
				{
					// The guard comes first because StockCode dereferences Stock, and that read
					// would throw while no stock record exists.
					if (Stock == null || Stock.IsNull())
						return null;
					// Keyed by combination, security code and market, so positions of one security
					// held in different combinations get separate availability.
					_localSellEnableCache =
						GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsSellEnable.GetPK(ComboId, StockCode, MarketNo);
				}
				return _localSellEnableCache;
			}
		}

		/// <summary>
		/// 证券代码
		/// </summary>
		[DisplayName("证券代码"), Browsable(true), ColumnWidth(80), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.GridBack_108)]
		public String StockCode
		{
			get
			{
				// Taken from the stock record rather than CacheItem, so it needs Stock to be
				// non-null.
				return Stock.ReportCode;
			}
		}

		/// <summary>
		/// 证券市场
		/// </summary>
		[DisplayName("证券市场"), Browsable(false)]
		public Int32 MarketNo
		{
			get
			{
				return CacheItem.MarketNo;
			}
		}

		/// <summary>
		/// 证券名称
		/// </summary>
		[DisplayName("证券名称"), Browsable(true), ColumnWidth(80), ColumnColor(OSkinManager.ColorSetEnum.LabelDynamic_120)]
		public String StockName
		{
			get
			{
				return Stock.StockName;
			}
		}

		/// <summary>
		/// 持仓数量
		/// </summary>
		[DisplayName("持仓数量(万元)"), Browsable(true), ColumnWidth(110), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
		public Double PositionNum
		{
			get
			{
				// Divides the stored amount by 100 for the caption's unit; for example, a stored
				// 250000 is shown as 2500.0000 under the "{0:N4}" format.
				return CacheItem.CurrentAmount / 100;
			}
		}

		/// <summary>
		/// T+0可用
		/// </summary>
		[DisplayName("T+0可用(万元)"), Browsable(true), ColumnWidth(100), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), CellNullValue("正在获取可用", ""), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
		public Double T0Avail
		{
			get
			{
				// Shows 0 while no sell-enable record is available, for example when the stock
				// record is still missing; otherwise it scales by 100 as PositionNum does.
				return SellEnableCache == null ? 0 : (SellEnableCache.T0StockEnableAmount / 100);
			}
		}
		/// <summary>
		/// T+1可用
		/// </summary>
		[DisplayName("T+1可用(万元)"), Browsable(true), ColumnWidth(100), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), CellNullValue("正在获取可用", ""), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
		public Double T1Avail
		{
			get
			{
				// Same rule as T0Avail, applied to the T+1 amount.
				return SellEnableCache == null ? 0 : (SellEnableCache.T1StockEnableAmount / 100);
			}
		}


		/// <summary>
		/// 债券到期日
		/// </summary>
        [Browsable(false)]
		public Int32 ExpireDate
		{
			get
			{
				// Integer maturity date from the bond record; the text and day-count columns are
				// both built from it.
				return Bond.MaturityDate;
			}
		}

		/// <summary>
		/// 债券到期日
		/// </summary>
		[DisplayName("债券到期日"), Browsable(true), ColumnWidth(88)]
		public String ExpireDateText
		{
			get
			{
				// IntToDate turns the integer date into a DateTime, which is then shown as
				// year-month-day.
				return ExpireDate.IntToDate().ToString("yyyy-MM-dd");
			}
		}

		/// <summary>
		/// 剩余天数
		/// </summary>
		[DisplayName("剩余天数"), Browsable(true), ColumnWidth(66), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N0}")]
		public Int32 RemainDays
		{
			get
			{
				// Counts days between the session's real business date and the maturity date
				// through ConvertHelper.GetDiffBetween.
				return ConvertHelper.GetDiffBetween(GContext.Get<IAppSession>().BizDate.GetBizDate(T2CalType.Real), ExpireDate);
			}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		[DisplayName("产品"), Browsable(true), ColumnWidth(110), CellTranslate(typeof(RepoInsPositionViewModel), typeof(IFundCacheTable), "FundName", "FundId")]
		public Int32 FundId
		{
			// The raw id is stored here; the CellTranslate attribute names the fund cache table
			// and the FundName/FundId field pair used for this column.
			get
			{
				return CacheItem.FundId;
			}
		}

        /// <summary>
		/// 单元编号
		/// </summary>
		[DisplayName("单元"), Browsable(true), ColumnWidth(150), ColumnShowSupportComboFloor(false), CellTranslate(typeof(RepoInsPositionViewModel), typeof(IAssetCacheTable), "AssetName", "AssetId")]
        public Int32 AssetId
        {
            get
            {
                // Asset (unit) id; the CellTranslate attribute gives the asset table and the
                // AssetName/AssetId pair for this column.
                return CacheItem.AssetId;
            }
        }

		/// <summary>
		/// 组合编号
		/// </summary>
		[DisplayName("组合"), Browsable(true), ColumnWidth(150), ColumnShowSupportComboFloor(true), CellTranslate(typeof(RepoInsPositionViewModel), typeof(ICombiCacheTable), "CombiName", "ComboId")]
		public Int32 ComboId
		{
			get
			{
				// Exposed as ComboId but read from CombiId. This value is also the first key part
				// of the sell-enable lookup.
				return CacheItem.CombiId;
			}
		}


		/// <summary>
		/// Does nothing, because every column computes its value in its getter instead of copying
		/// it here.
		/// </summary>
		public override void SetValue()
		{

		}
	}

    /// <summary>
    /// Standalone row model with the same columns as RepoInsPositionViewModel. It holds its
    /// position record in a private field rather than inheriting from CacheViewModel, and it reads
    /// sell availability from the bank trade cache.
    /// </summary>
    public class RepoTradePositionViewModel
    {
        /// <summary>
        /// 被绑定的缓存对象
        /// </summary>
        private IOutBankPositionCache _repoBankPositionCache;

        private IStockCache _stock;

        private IBondQueryCache _bond;

        private IBankTradeSellEnableCache _localSellEnableCache;

        /// <summary>
        /// 绑定缓存对象
        /// </summary>
        /// <param name="cache">被绑定的缓存对象</param>
        public RepoTradePositionViewModel(IOutBankPositionCache cache)
        {
            // Stored without a check; every column getter dereferences this record.
            _repoBankPositionCache = cache;
        }

        /// <summary>
        /// 证券资料缓存类
        /// </summary>
        [DisplayName("证券资料缓存"), Browsable(false)]
        public IStockCache Stock
        {
            get
            {
                // Re-fetched while absent or IsNull, using the ReportCode and MarketNo of the
                // wrapped position.
                if (_stock == null || _stock.IsNull())
                {
                    //取得该证券在这个市场的证券资料,nomaster
                    _stock =
                        GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(_repoBankPositionCache.ReportCode,
                            _repoBankPositionCache.MarketNo);
                }
                return _stock;
            }
        }


        /// <summary>
        /// 债券属性缓存
        /// </summary>
        [DisplayName("债券属性缓存")]
        [Browsable(false)]
        public IBondQueryCache Bond
        {
            get
            {
                // BondQuery is keyed MarketNo first, then ReportCode, the opposite of the stock
                // lookup above.
                if (_bond == null || _bond.IsNull())
                {
                    _bond =
                        GContext.Get<O.BizCommon.Cache.IClientCacheReader>().BondQuery.GetPK(_repoBankPositionCache.MarketNo, _repoBankPositionCache.ReportCode);
                }
                return _bond;
            }
        }
        /// <summary>
        /// 数量可用缓存
        /// </summary>
        [DisplayName("数量可用缓存")]
        [Browsable(false)]
        public IBankTradeSellEnableCache SellEnableCache
        {
            get
            {
                // As in the other class, a null return is not cached, so the lookup runs again on
                // each read until the stock record exists.
                if (_localSellEnableCache == null || _localSellEnableCache.IsNull())
                {
                    if (Stock == null || Stock.IsNull())
                        return null;
                    // The BankTradeSellEnable key has a fourth part, the fixed character '1',
                    // after combination, code and market.
                    _localSellEnableCache =
                        GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeSellEnable.GetPK(ComboId, StockCode, MarketNo, '1');
                }
                return _localSellEnableCache;
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码"), Browsable(true), ColumnWidth(80), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.GridBack_108)]
        public String StockCode
        {
            get
            {
                // Needs a loaded Stock, which is why SellEnableCache checks Stock before it reads
                // this property.
                return Stock.ReportCode;
            }
        }

        /// <summary>
        /// 证券市场
        /// </summary>
        [DisplayName("证券市场"), Browsable(false)]
        public Int32 MarketNo
        {
            get
            {
                return _repoBankPositionCache.MarketNo;
            }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称"), Browsable(true), ColumnWidth(80), ColumnColor(OSkinManager.ColorSetEnum.LabelDynamic_120)]
        public String StockName
        {
            get
            {
                return Stock.StockName;
            }
        }

        /// <summary>
        /// 持仓数量
        /// </summary>
        [DisplayName("持仓数量(万元)"), Browsable(true), ColumnWidth(110), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
        public Double PositionNum
        {
            get
            {
                // Scaled by 100 for the caption's unit, matching the instance model; for example,
                // a stored 12000 shows as 120.0000.
                return _repoBankPositionCache.CurrentAmount / 100;
            }
        }

        /// <summary>
        /// T+0可用
        /// </summary>
        [DisplayName("T+0可用(万元)"), Browsable(true), ColumnWidth(100), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), CellNullValue("正在获取可用", ""), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
        public Double T0Avail
        {
            get
            {
                // Falls back to 0 when no trade sell-enable record is available.
                return SellEnableCache == null ? 0 : (SellEnableCache.T0StockEnableAmount / 100);
            }
        }
        /// <summary>
        /// T+1可用
        /// </summary>
        [DisplayName("T+1可用(万元)"), Browsable(true), ColumnWidth(100), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N4}"), CellNullValue("正在获取可用", ""), ColumnColor(OSkinManager.ColorSetEnum.CloseBack_126)]
        public Double T1Avail
        {
            get
            {
                // T+1 counterpart of T0Avail, with the same fallback to 0 and scaling by 100.
                return SellEnableCache == null ? 0 : (SellEnableCache.T1StockEnableAmount / 100);
            }
        }
        /// <summary>
        /// 债券到期日
        /// </summary>
        [Browsable(false)]
        public Int32 ExpireDate
        {
            get
            {
                // Read straight from the lazily loaded bond record.
                return Bond.MaturityDate;
            }
        }
        /// <summary>
        /// 债券到期日
        /// </summary>
        [DisplayName("债券到期日"), Browsable(true), ColumnWidth(88)]
        public String ExpireDateText
        {
            get
            {
                return ExpireDate.IntToDate().ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 剩余天数
        /// </summary>
        [DisplayName("剩余天数"), Browsable(true), ColumnWidth(66), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.Decimal_4Decimal, "{0:N0}")]
        public Int32 RemainDays
        {
            get
            {
                // Day count from the real business date of the current session to the bond's
                // maturity date.
                return ConvertHelper.GetDiffBetween(GContext.Get<IAppSession>().BizDate.GetBizDate(T2CalType.Real), ExpireDate);
            }
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        [DisplayName("产品"), Browsable(true), ColumnWidth(110), CellTranslate(typeof(RepoTradePositionViewModel), typeof(IFundCacheTable), "FundName", "FundId")]
        public Int32 FundId
        {
            get
            {
                // Fund id of the wrapped position; the display name comes from the fund cache
                // table named in the attribute.
                return _repoBankPositionCache.FundId;
            }
        }

        /// <summary>
        /// 单元编号
        /// </summary>
        [DisplayName("单元"), Browsable(true), ColumnWidth(150), ColumnShowSupportComboFloor(false), CellTranslate(typeof(RepoTradePositionViewModel), typeof(IAssetCacheTable), "AssetName", "AssetId")]
        public Int32 AssetId
        {
            get
            {
                return _repoBankPositionCache.AssetId;
            }
        }
        /// <summary>
        /// 组合编号
        /// </summary>
        [DisplayName("组合"), Browsable(true), ColumnWidth(150), ColumnShowSupportComboFloor(true), CellTranslate(typeof(RepoTradePositionViewModel), typeof(ICombiCacheTable), "CombiName", "ComboId")]
        public Int32 ComboId
        {
            get
            {
                // Reads CombiId from the wrapped position. The sell-enable lookup also uses it as
                // its first key part.
                return _repoBankPositionCache.CombiId;
            }
        }
    }
}
