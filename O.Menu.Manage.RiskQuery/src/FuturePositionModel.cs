/*
 * Presents one futures position as a grid row. Each public property carries column attributes and
 * reads from one of three sources: the wrapped position cache entry, the client stock and future
 * caches, or a quotation snapshot. The entry comes either from the constructor argument or from
 * the base class's CacheItem, and Model fetches it again when it is empty. ContractValue is filled
 * only by SetValue. Scale works out how many decimal places a price has from the first
 * price-interval record, and falls back to 2.
 */
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.H5Service;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using System;
using System.ComponentModel;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
	public class FuturePositionModel : MultiCacheViewModel<IFuturePositionCache>, IPositionModel
	{
		/// <summary>
		/// Wrapped position entry; the constructors set it, and Model replaces it with
		/// base.CacheItem when it is null or reports IsNull.
		/// </summary>
		private IFuturePositionCache _cache1;

		/// <summary>
		/// Written only by SetValue, so the column reads 0 until SetValue has run.
		/// </summary>
		private double _contractValue;

		/// <summary>
		/// Last suspension label, kept so that Suspend can return it while the quote is not valid.
		/// </summary>
		private string _suspend;

		private IQuotationCache _h5Quote;

		/// <summary>
		/// Set to -1 by the constructors and overwritten by each GetScale call.
		/// </summary>
		private int _scale;

		private double _canCloseAmount;

		/// <summary>
		/// Re-reads base.CacheItem whenever the stored entry is null or reports IsNull, so an entry
		/// that has become empty is swapped for the base's current item.
		/// </summary>
		[Browsable(false)]
		private IFuturePositionCache Model
		{
			get
			{
				if (this._cache1 == null || this._cache1.IsNull())
				{
					this._cache1 = base.CacheItem;
				}
				return this._cache1;
			}
		}

		[ColumnColor(OSkinManager.ColorSetEnum.ColumnCritical, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone), DisplayName("证券代码"), ColumnWidth(100, -1, -1, true), ColumnFont(true)]
		[Browsable(true)]
		public string ReportCode
		{
			get
			{
				return this.StockInfo.ReportCode;
			}
		}

		[ColumnColor(OSkinManager.ColorSetEnum.ColumnStationary, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone), Browsable(true), ColumnWidth(100, -1, -1, true), DisplayName("证券名称")]
		public string StockName
		{
			get
			{
				return this.StockInfo.StockName;
			}
		}

		[DisplayName("投资类型"), CellDictionary(40351), ColumnWidth(100, -1, -1, true)]
		public char InvestType
		{
			get
			{
				return this.Model.InvestType;
			}
		}

		[DisplayName("多空标志"), ColumnWidth(100, -1, -1, true)]
		public string PositionType
		{
			get
			{
				// Only the code '1' gives the short-side label; every other code, including an
				// unset one, shows the long-side label.
				if (this.Model.PositionType != '1')
				{
					return "多方";
				}
				return "空方";
			}
		}

		[CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", RoundMode.Auto), Browsable(true), ColumnColor(OSkinManager.ColorSetEnum.ColumnDefault, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone), DisplayName("当前数量"), ColumnWidth(100, -1, -1, true), ColumnFont(true)]
		public double HoldAmount
		{
			get
			{
				return this.Model.CurrentAmount;
			}
		}

		[ColumnColor(OSkinManager.ColorSetEnum.ColumnDefault, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone), ColumnWidth(100, -1, -1, true), ColumnFont(true), Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", RoundMode.Auto), DisplayName("可平数量")]
		public double CanCloseAmount
		{
			get
			{
				return this.Model.CloseEnableAmount;
			}
			set
			{
				this._canCloseAmount = value;
			}
		}

		/// <summary>
		/// CellNullValue uses double.MinValue as its marker, and a cell holding that value is shown
		/// as "-".
		/// </summary>
		[ColumnWidth(100, -1, -1, true), DisplayName("持仓市值"), CellNullValue(-1.7976931348623157E+308, "-"), ColumnColor((OSkinManager.ColorSetEnum)40, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone, OSkinManager.ColorSetEnum.ColumnNone), Browsable(true), ColumnFont(true), CellMoneyDisplayStyle(MoneyShowStyle.Wanyuan, 2)]
		public double ContractValue
		{
			get
			{
				return this._contractValue;
			}
		}

		[Browsable(true), DisplayName("停牌标志"), CellCustomImage, ColumnWidth(100, -1, -1, true)]
		public string Suspend
		{
			get
			{
				// When the snapshot is not valid the field is left alone, so the column keeps its
				// previous label, or the empty string set by the constructors.
				if (this.IH5Quote.Valid)
				{
					if (this.IH5Quote.TradeStatusText.Equals("停牌"))
					{
						this._suspend = "停牌";
					}
					else
					{
						this._suspend = "正常";
					}
				}
				return this._suspend;
			}
		}

		[CellTranslate(typeof(IMarketCacheTable), "MarketName"), Browsable(true), ColumnWidth(100, -1, -1, true), DisplayName("交易市场")]
		public int MarketNo
		{
			get
			{
				return this.StockInfo.MarketNo;
			}
		}

		[Browsable(true), ColumnWidth(140, -1, -1, true), CellTranslate(typeof(IFundCacheTable), "FundName"), DisplayName("产品名称")]
		public int FundId
		{
			get
			{
				return this.Model.FundId;
			}
		}

		[DisplayName("单元名称"), ColumnShowSupportComboFloor(false), CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnWidth(200, -1, -1, true), Browsable(true)]
		public int AssetId
		{
			get
			{
				return this.Model.AssetId;
			}
		}

		[DisplayName("组合名称"), CellTranslate(typeof(ICombiCacheTable), "CombiName"), ColumnWidth(200, -1, -1, true), Browsable(true), ColumnShowSupportComboFloor(true)]
		public int CombiId
		{
			get
			{
				return this.Model.CombiId;
			}
		}

		[DisplayName("资产类别"), Browsable(false)]
		public string AssetType
		{
			get
			{
				return string.Empty;
			}
		}

		[Browsable(false)]
		public IStockCache StockInfo
		{
			get
			{
				// Looked up again on every access, keyed by the position's code and market;
				// several columns and GetScale each go through here.
				return GContext.Get<IClientCacheReader>().Stock.GetPK(this.Model.ReportCode, this.Model.MarketNo, false);
			}
		}

		[Browsable(false)]
		public IFutureCache FutureInfo
		{
			get
			{
				// Uses the same key as StockInfo, but Future.GetPK takes the market first and the
				// code second.
				return GContext.Get<IClientCacheReader>().Future.GetPK(this.Model.MarketNo, this.Model.ReportCode, false);
			}
		}

		[Browsable(false)]
		public IQuotationCache IH5Quote
		{
			get
			{
				// The snapshot is fetched once and reused, and every read refreshes its access
				// time.
				if (this._h5Quote == null)
				{
					this._h5Quote = GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.QuoteCache, true);
				}
				this._h5Quote.RefreshAccessTime();
				return this._h5Quote;
			}
		}

		[DisplayName("更新时间"), Browsable(false)]
		public DateTime UpdateTime
		{
			get
			{
				// Asks the service for a snapshot of the same code and market on each access,
				// rather than reading the _h5Quote field.
				return GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.QuoteCache, true).UpdateTime;
			}
		}

		[Browsable(false), DisplayName("缓存类型")]
		public CacheType CacheType
		{
			get
			{
				return CacheType.期货持仓;
			}
		}

		[Browsable(false)]
		public int Scale
		{
			get
			{
				int result;
				// Any exception thrown while GetScale reads the caches makes the scale 2 decimal
				// places.
				try
				{
					result = this.GetScale();
				}
				catch (Exception)
				{
					result = 2;
				}
				return result;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetScale()
		{
			// Each of these keeps -1 unless the branch below sets it, and is passed to the
			// price-interval query either way.
			int futureKindId = -1;
			int optionType = -1;
			System.Collections.Generic.List<IPriceIntervalCache> list = null;
			// For stock type 60 or 61 the option type comes from the option-property record, and
			// the futures kind stays -1.
			if (this.StockInfo.StockType == 60 || this.StockInfo.StockType == 61)
			{
				IOptionPropertyCache pk = GContext.Get<IClientCacheReader>().OptionProperty.GetPK(this.StockInfo.MarketNo, this.StockInfo.ReportCode, false);
				optionType = pk.OptionType;
				list = GContext.Get<IClientCacheReader>().PriceInterval.Get1(this.StockInfo.MarketNo, this.StockInfo.StockType, "", futureKindId, optionType);
			}
			else
			{
				int marketNo = this.StockInfo.MarketNo;
				// For these market numbers the futures kind comes from the future record; every
				// other market queries with both the kind and the option type at -1.
				switch (marketNo)
				{
				case 3:
				case 4:
				case 7:
				case 9:
				case 34:
					if (this.StockInfo.StockType != 60 && this.StockInfo.StockType != 61)
					{
						IFutureCache futureCache = GContext.Get<IClientCacheReader>().Future.GetPK(this.StockInfo.MarketNo, this.StockInfo.ReportCode, false);
						futureKindId = futureCache.FutureKindId;
						list = GContext.Get<IClientCacheReader>().PriceInterval.Get1(this.StockInfo.MarketNo, this.StockInfo.StockType, "", futureKindId, optionType);
					}
					break;
				default:
					list = GContext.Get<IClientCacheReader>().PriceInterval.Get1(this.StockInfo.MarketNo, this.StockInfo.StockType, "", futureKindId, optionType);
					break;
				}
			}
			if (list != null && list.Count > 0)
			{
				// The decimal places are the digits after '.' in the first interval's text. For
				// example, 0.005 splits into "0" and "005", giving 3, while 1 gives a single part
				// and so 0.
				string[] tickParts = list[0].PriceInterval.ToString().Split(new char[]
				{
					'.'
				});
				if (tickParts.Length <= 1)
				{
					this._scale = 0;
				}
				else
				{
					this._scale = tickParts[1].Length;
				}
			}
			else
			{
				// When no interval record is found, the scale is 2.
				this._scale = 2;
			}
			return this._scale;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FuturePositionModel()
		{
			// The default constructor takes the entry from the base class's current CacheItem.
			this._suspend = string.Empty;
			this._scale = -1;
			if (this._cache1 == null || this._cache1.IsNull())
			{
				this._cache1 = base.CacheItem;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FuturePositionModel(IFuturePositionCache entity)
		{
			this._suspend = string.Empty;
			this._scale = -1;
			// Even after this, Model still swaps in base.CacheItem if the given entity is null or
			// reports IsNull.
			this._cache1 = entity;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetValue()
		{
			// With no entry, the method returns early and the previously computed contract value
			// stays as it was.
			if (this._cache1 == null)
			{
				return;
			}
			this._contractValue = ForceClearCommonService.Get().GetPositionContractValue(this._cache1);
		}
	}
}
