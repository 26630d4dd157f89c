/*
 * Presents one stock line of a trading instruction as a tree-list row. The base
 * DetailCacheTreeModelForEquity supplies the instruction as CacheItem and the stock line as
 * ChildCacheItem, which the private Ins and InsStock properties alias, and the properties read
 * from them on each access. Raw numbers are paired with text versions that either format them or
 * show LangSCHS.O25955 when data is missing or does not apply. Quantity columns switch between
 * money and share counts by ShszInsTradeCommon.NeedEntrustByBalance, and share counts become ETF
 * report units when CommFunc.NeedEntrustByCombo holds. Names, quotes and ETF data come from client
 * caches and IH5Service through lazy getters that keep their result in private fields for later
 * reads.
 */
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizCommon.H5Service;
using O.Common.GlobalContext;
using O.Common.Public;
using O.EquityCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.InsTradeScreen
{
	/// <summary>
	/// 指令数据实体
	/// </summary>
	public class ComboInsEntity : DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache>, IComboInsEntity
	{
		#region 字段

		/// <summary>
		/// Lookup results for the stock line's fund, asset and combi. Each is stored on the first
		/// access that gets a non-null entry and reused afterwards, so a null result is looked up
		/// again on the next access.
		/// </summary>
		private IFundCache _fundCache;
		private IAssetCache _assetCache;
		private ICombiCache _combiCache;

		/// <summary>
		/// Kept apart from _assetCache and _combiCache because these hold the entries for the
		/// instruction's TargetAssetId and TargetCombiId, not the stock line's own ids.
		/// </summary>
		private IAssetCache _assetCachetmp;
		private ICombiCache _combiCachetmp;

		/// <summary>
		/// Filled by EtfCache and kept until it is null or reports IsNull; until then, later reads
		/// only refresh its access time.
		/// </summary>
		private IEtfBaseInfoQueryCache _etfCache2;
		/// <summary>
		/// Quote snapshot taken once by H5Quote; later reads refresh its access time instead of
		/// requesting a new snapshot.
		/// </summary>
		private IQuotationCache _h5Quote;

		/// <summary>
		/// Starts at LangSCHS.O25955, which StockName treats like an empty name, so the first read
		/// goes to the stock cache.
		/// </summary>
		private string _stockName = LangSCHS.O25955;
		private IOperatorCache _directOperatorCache;

		#endregion

		#region TreeList 对象模型

		public override string PrimaryKey
		{
			// Joins the batch serial (0 without an instruction), the instruction id and the
			// stock-line id through the LangSCHS.O34350 format. It reads InsStock.InsId directly,
			// so it needs a stock line.
			get { return String.Format(LangSCHS.O34350, (Ins == null ? 0 : Ins.InsBatchSerialNo), InsStock.InsId, InsStockID); }
		}

		public override string ParentKey
		{
			// Stock lines of the same batch return the same key, and lines with no instruction all
			// share LangSCHS.O25955.
			get
			{
				if (Ins == null)
					return LangSCHS.O25955;
				return Ins.InsBatchSerialNo.ToString();
			}
		}

		public Boolean IsGroupLine
		{
			get { return false; }
		}

		private String _selected;
		public String Selected
		{
			get { return _selected; }
			set
			{
				_selected = value;
			}
		}
		#endregion

		#region 对象模型的属性
		/// <summary>
		/// 批号
		/// </summary>
		public int BatchSerialNo
		{
			get
			{
				if (Ins == null)
					return 0;
				return Ins.InsBatchSerialNo;
			}
		}

		/// <summary>
		/// 指令ID
		/// </summary>
		public Int32 InsId
		{
			get { return InsStock.InsId; }
		}

		public string InsIdStr
		{
			get { return InsId.ToString(); }
		}

		/// <summary>
		/// 是否是新指令
		/// </summary>
		public Boolean IsNewIns
		{
			get
			{
				if (Ins == null)
					return false;
				// Only the character '1' counts as new; UpdateInsNewFlags writes '1' or '0' into
				// this flag.
				return Ins.NewinsFlag == '1';
			}
		}
		/// <summary>
		/// 是否是新指令
		/// </summary>
		public String IsNewInsText
		{
			get
			{
				if (!IsNewIns)
					return LangSCHS.O25955;
				return LangSCHS.O49616;
			}
		}

		/// <summary>
		/// 指令优先级
		/// </summary>
		public int InsPriority
		{
			get
			{
				if (Ins == null)
					return 0;
				return Ins.InsPriority;
			}
		}

		public bool IsInsExport
		{
			get
			{
				// The export lookup is done only for instruction type '2'; any other type,
				// including the char 0 that InsType returns without an instruction, reports false
				// without querying PackageInsExport.
				if (InsType != '2')
					return false;

				return PackageInsExport.InstanceLocal.FindInsBatchNo(BatchSerialNo);
			}
		}

		public string IsInsExportText
		{
			get
			{
				// Three outcomes: LangSCHS.O25955 for other types, O49654 when the batch is found
				// by the export package, and O49672 when it is not.
				if (InsType != '2')
					return LangSCHS.O25955;
				if (IsInsExport)
					return LangSCHS.O49654;
				return LangSCHS.O49672;
			}
		}


		/// <summary>
		/// 指令状态
		/// </summary>
		public char InsStatus
		{
			get
			{
				if (Ins == null)
					return (char)0;
				return Ins.InsStatus;
			}
		}

		/// <summary>
		/// 指令状态
		/// </summary>
		public string InsStatusName
		{
			get
			{
				if (Ins == null)
					return String.Empty;
				// Looks the status character up as a string key in dictionary 310004 of the client
				// cache and shows its SubDicName.
				return GContext.Get<IClientCacheReader>().Dictionary.GetPK(310004, InsStatus.ToString()).SubDicName;
			}
		}

		/// <summary>
		/// 股票指令ID
		/// </summary>
		public Int32 InsStockID
		{
			get
			{
				if (InsStock == null)
					return 0;
				return InsStock.InsStockId;
			}
		}

		/// <summary>
		/// 市场编码
		/// </summary>
		public int MarketNo
		{
			get
			{
				// Returns -1 without a stock line, while the other id properties return 0.
				if (InsStock == null)
					return -1;
				return InsStock.MarketNo;
			}
		}

		/// <summary>
		/// 市场名称
		/// </summary>
		public string MarketName
		{
			get
			{
				IMarketCache item = GContext.Get<IClientCacheReader>().Market.GetPK(InsStock.MarketNo);
				if (item == null || item.IsNull())
					return "";
				return item.MarketName;
			}
		}

		/// <summary>
		/// 证券代码
		/// </summary>
		public string StockCode
		{
			get
			{
				if (InsStock == null)
					return String.Empty;
				return InsStock.ReportCode;
			}
		}

		/// <summary>
		/// 证券名称
		/// </summary>
		public string StockName
		{
			get
			{
				// Once a real name has been loaded, it is returned without another lookup. A
				// whitespace result from the stock cache, or the placeholder, sends the next read
				// back to the cache.
				if (!String.IsNullOrWhiteSpace(_stockName) && _stockName != LangSCHS.O25955)
				{
					return _stockName;
				}

				if (InsStock != null)
					_stockName = GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode, MarketNo).StockName;

				return _stockName;
			}
		}

		/// <summary>
		/// 买卖方向
		/// </summary>
		public int EntrustDirectID
		{
			get
			{
				if (InsStock != null)
					return InsStock.EntrustDirection;
				return 0;
			}
		}

		/// <summary>
		/// 买卖方向
		/// </summary>
		public string EntrustDirection
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				// The direction code is looked up in dictionary 610403, in the same way as the
				// status name.
				return GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, InsStock.EntrustDirection.ToString()).SubDicName;
			}
		}

		/// <summary>
		/// 指令类型
		/// </summary>
		public char InsType
		{
			get { return Ins == null ? (char)0 : Ins.InsType; }
		}

		/// <summary>
		/// 指令价格
		/// </summary>
		public double InsPrice
		{
			get
			{
				if (InsStock != null)
					return InsStock.InsPrice;
				return 0d;
			}
		}

		/// <summary>
		/// 指令价格
		/// </summary>
		public string InsPriceText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;

				string priceText = "";
				//如果是融资融券买卖标的股票类指令
				if (CacheItem.InsDisplayType == 3)
				{
					priceText = InsComm.RzrqConvertInsPrice(InsStock.MarketNo, InsStock.StockType, InsStock.EntrustDirection, InsStock.InsPrice);
				}
				else
				{
					priceText = InsComm.ConvertInsPrice(InsStock.MarketNo, InsStock.StockType, InsStock.EntrustDirection, InsStock.InsPrice);
				}

				// An empty conversion shows LangSCHS.O25955. A numeric result is reformatted with
				// the stock display format, and any other text is shown as returned.
				if (priceText == "")
					priceText = LangSCHS.O25955;
				else
				{
					Double price;
					if (Double.TryParse(priceText, out price))
						priceText = NumberHelper.DisplayFormat(price, NumberDisplayFormat.Stock, LangSCHS.O24050);
				}

				return priceText;
			}
		}

		/// <summary>
		/// 指令数量
		/// </summary>
		public double InsAmount
		{
			get
			{
				if (InsStock != null)
				{
					// When NeedEntrustByCombo holds, the share count is turned into ETF report
					// units, e.g. 300000 shares with EtfReportUnit 100000 gives 3. A missing ETF
					// entry or a zero unit gives 0 instead of dividing. UnEntrustAmount,
					// EntrustAmount and DealAmount follow the same rule.
					if (CommFunc.NeedEntrustByCombo(InsStock.StockType, InsStock.EntrustDirection))
					{
						if (EtfCache == null || EtfCache.IsNull() || EtfCache.EtfReportUnit == 0)
							return 0;
						return ((double)InsStock.InsAmount / EtfCache.EtfReportUnit);
					}
					return InsStock.InsAmount;
				}
				return 0d;
			}
		}
		/// <summary>
		/// 指令数量
		/// </summary>
		public string InsAmountText
		{
			get
			{
				if (InsStock != null)
				{
					// Balance-driven directions show the placeholder here; otherwise the number
					// passes through decimal and is rounded for display.
					if (ShszInsTradeCommon.NeedEntrustByBalance(InsStock.EntrustDirection))
						return LangSCHS.O25955;
					return NumberHelper.DisplayFormat(Convert.ToDecimal(InsAmount), NumberDisplayFormat.Stock, LangSCHS.O24004, RoundMode.Round);
				}
				return LangSCHS.O25955;
			}
		}
		/// <summary>
		/// 指令金额
		/// </summary>
		public double InsBalance
		{
			get
			{
				if (InsStock == null)
					return 0d;
				return InsStock.InsBalance;
			}
		}


		/// <summary>
		/// 最新价
		/// </summary>
		public double LastPrice
		{
			get
			{
				if (H5Quote == null) return 0;
				// A zero last price, as judged by InsComm.DoubleEqualZero, falls back to the
				// previous close, so a quote with no last trade shows that close rather than 0.
				if (InsComm.DoubleEqualZero(H5Quote.LastPrice))
					return H5Quote.PreClosePrice;
				return (H5Quote.LastPrice);
			}
		}

		/// <summary>
		/// 最新价
		/// </summary>
		public string LastPriceText
		{
			get
			{
				// Same fallback as LastPrice, fixed to three decimals, e.g. 10.5 shows as 10.500.
				if (InsComm.DoubleEqualZero(H5Quote.LastPrice))
					return H5Quote.PreClosePrice.ToString("0.000");
				return (H5Quote.LastPrice.ToString("0.000"));
			}
		}

		/// <summary>
		/// 昨收价
		/// </summary>
		public double PreClosePrice
		{
			get
			{
				if (H5Quote == null) return 0;
				return H5Quote.PreClosePrice;
			}
		}

		private IQuotationCache H5Quote
		{
			get
			{
				// Without a stock line there is no code to quote, so no snapshot is requested.
				if (InsStock == null) return null;

				// The first access asks IH5Service for a snapshot of this code and market; later
				// accesses keep that object and only refresh its access time.
				if (_h5Quote == null)
					_h5Quote = GContext.Get<IH5Service>().GetSnapShot(StockCode, InsStock.MarketNo, false, ProxyQuotationType.MarketWs);
				else _h5Quote.RefreshAccessTime();
				return (_h5Quote);
			}
		}

		/// <summary>
		/// 交易状态
		/// </summary>
		public string TradeStatusText
		{
			// Shows the placeholder when there is no quote or the quote reports itself not Valid.
			get { return (H5Quote == null || !H5Quote.Valid) ? LangSCHS.O25955 : H5Quote.TradeStatusText; }
		}
		/// <summary>
		/// 委托进度
		/// </summary>
		public double EntrustProcess
		{
			get
			{
				if (InsStock == null)
					return 0d;
				// Progress is measured in money for balance-driven directions and in quantity
				// otherwise, as (current + earlier entrusted) / instructed rounded to 4 decimals.
				// For example, 300 + 200 of 1000 gives 0.5. A zero denominator gives 0.
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
				{
					if (InsStock.InsBalance != 0)
						return NumberHelper.DoubleDivision(InsStock.EntrustBalance + InsStock.TotalEntrustBalance, InsStock.InsBalance,4,RoundMode.Round);
					return 0d;
				}
				else
				{
					if (InsStock.InsAmount != 0)
						return NumberHelper.DoubleDivision(InsStock.EntrustAmount + InsStock.TotalEntrustAmount, InsStock.InsAmount, 4, RoundMode.Round);
					return 0d;
				}
			}
		}

		/// <summary>
		/// 委托进度
		/// </summary>
		public int EntrustProcessBar
		{
			get
			{
				// Truncates to a whole percent, so 0.004 gives 0. Any entrusted money or quantity
				// then lifts the value to 1, so a started instruction never shows an empty bar.
				// Both the balance and amount sums are checked, whatever the direction.
				int scale = (int)(EntrustProcess * 100);
				if (scale == 0)
				{
					if ((InsStock.EntrustBalance + InsStock.TotalEntrustBalance) > 0 || (InsStock.EntrustAmount + InsStock.TotalEntrustAmount) > 0)
						scale = 1;
				}
				return (scale);
			}
		}

		/// <summary>
		/// 委托进度
		/// </summary>
		public string EntrustProcessText
		{
			get
			{
				// For example, 0.5 is shown as "50.00%".
				return (EntrustProcess * 100).ToString("0.00") + "%";
			}
		}

		/// <summary>
		/// 成交进度
		/// </summary>
		public double DealProcess
		{
			get
			{
				if (InsStock == null)
					return 0d;
				// Same scheme as EntrustProcess, but built from the dealt balance and the dealt
				// amount.
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
				{
					if (InsStock.InsBalance != 0)
						return NumberHelper.DoubleDivision(InsStock.DealBalance + InsStock.TotalDealBalance, InsStock.InsBalance, 4, RoundMode.Round);
					return 0d;
				}
				else
				{
					if (InsStock.InsAmount != 0)
						return NumberHelper.DoubleDivision(InsStock.DealAmount + InsStock.TotalDealAmount, InsStock.InsAmount, 4, RoundMode.Round);
					return 0d;
				}
			}
		}

		/// <summary>
		/// 成交进度
		/// </summary>
		public int DealProcessBar
		{
			get
			{
				// Same truncation and minimum of 1 as EntrustProcessBar, driven by the dealt
				// totals.
				int scale = (int)(DealProcess * 100);
				if (scale == 0)
				{
					if ((InsStock.DealBalance + InsStock.TotalDealBalance) > 0 || (InsStock.DealAmount + InsStock.TotalDealAmount) > 0)
						scale = 1;
				}

				return (scale);
			}
		}

		/// <summary>
		/// 成交进度
		/// </summary>
		public string DealProcessText
		{
			get
			{
				return (DealProcess * 100).ToString("0.00") + "%";
			}
		}

		/// <summary>
		/// 未委托数量
		/// </summary>
		public double UnEntrustAmount
		{
			get
			{
				if (InsStock == null)
					return 0;
				if (CommFunc.NeedEntrustByCombo(InsStock.StockType, InsStock.EntrustDirection))
				{
					if (EtfCache == null || EtfCache.IsNull() || EtfCache.EtfReportUnit == 0)
						return 0;
					// Remaining quantity is instructed minus current and earlier entrusted, e.g.
					// 1000 - (300 + 200) = 500, divided by the ETF report unit in combo mode.
					return ((InsStock.InsAmount - (InsStock.EntrustAmount + InsStock.TotalEntrustAmount)) / EtfCache.EtfReportUnit);
				}
				else
				{
					return (InsStock.InsAmount - (InsStock.EntrustAmount + InsStock.TotalEntrustAmount));
				}
			}
		}

		/// <summary>
		/// 未委托数量
		/// </summary>
		public string UnEntrustAmountText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;
				return NumberHelper.DisplayFormat(Convert.ToDecimal(UnEntrustAmount), NumberDisplayFormat.Stock, LangSCHS.O24004, RoundMode.Round);
			}
		}

		/// <summary>
		/// 执行数量
		/// </summary>
		public double InsFillAmount
		{
			get
			{
				if (InsStock == null)
					return 0;
				// Recomputed on every read. A query keyed by the session's ShBizDate and the stock
				// line's ids, with InsFillAmount starting at 0, goes to
				// PackageInsActive.Instance.GetFillAmount, and its result is returned as is.
				InsFillAmountItem fillQuery = new InsFillAmountItem();
				fillQuery.BizDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
				fillQuery.CombiId = InsStock.CombiId;
				fillQuery.EntrustDirectId = InsStock.EntrustDirection;
				fillQuery.FundId = InsStock.FundId;
				fillQuery.InsId = InsStock.InsId;
				fillQuery.InsStockId = InsStock.InsStockId;
				fillQuery.ReportCode = InsStock.ReportCode;
				fillQuery.InsFillAmount = 0;
				double fillAmount = PackageInsActive.Instance.GetFillAmount(fillQuery);
				return fillAmount;
			}
		}

		/// <summary>
		/// 执行数量
		/// </summary>
		public string InsFillAmountText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				return NumberHelper.DisplayFormat(Convert.ToDecimal(InsFillAmount), NumberDisplayFormat.Stock, LangSCHS.O24004, RoundMode.Round);
			}
		}
		/// <summary>
		/// 委托数量
		/// </summary>
		public double EntrustAmount
		{
			get
			{
				if (InsStock == null)
					return 0;
				if (CommFunc.NeedEntrustByCombo(InsStock.StockType, InsStock.EntrustDirection))
				{
					if (EtfCache == null || EtfCache.IsNull() || EtfCache.EtfReportUnit == 0)
						return 0;
					return ((InsStock.EntrustAmount + InsStock.TotalEntrustAmount) / EtfCache.EtfReportUnit);
				}
				else
				{
					return (InsStock.EntrustAmount + InsStock.TotalEntrustAmount);
				}
			}
		}

		/// <summary>
		/// 委托数量
		/// </summary>
		public string EntrustAmountText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;
				return NumberHelper.DisplayFormat(Convert.ToDecimal(EntrustAmount), NumberDisplayFormat.Stock, LangSCHS.O24004, RoundMode.Round);
			}
		}
		/// <summary>
		/// 成交数量
		/// </summary>
		public double DealAmount
		{
			get
			{
				if (InsStock == null)
					return 0;
				if (CommFunc.NeedEntrustByCombo(InsStock.StockType, InsStock.EntrustDirection))
				{
					if (EtfCache == null || EtfCache.IsNull() || EtfCache.EtfReportUnit == 0)
						return 0d;
					return ((InsStock.DealAmount + InsStock.TotalDealAmount) / EtfCache.EtfReportUnit);
				}
				else
				{
					return (InsStock.DealAmount + InsStock.TotalDealAmount);
				}
			}
		}

		/// <summary>
		/// 成交数量
		/// </summary>
		public string DealAmountText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;
				return NumberHelper.DisplayFormat(Convert.ToDecimal(DealAmount), NumberDisplayFormat.Stock, LangSCHS.O24004, RoundMode.Round);
			}
		}

		/// <summary>
		/// 未委托金额
		/// </summary>
		public double UnEntrustBalance
		{
			get
			{
				if (InsStock == null)
					return 0;
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
				{
					// The remaining balance is floored at zero, e.g. 10000 instructed with 12000
					// entrusted gives 0 instead of -2000. Directions that are not balance-driven
					// report 0.
					if ((InsStock.InsBalance - (InsStock.EntrustBalance + InsStock.TotalEntrustBalance)) < 0)
						return 0;
					return (InsStock.InsBalance - (InsStock.EntrustBalance + InsStock.TotalEntrustBalance));
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// 未委托金额
		/// </summary>
		public string UnEntrustBalanceText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (!ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;
				// Same floored remainder as UnEntrustBalance, formatted with LangSCHS.O12888.
				double balance = (InsStock.InsBalance - (InsStock.EntrustBalance + InsStock.TotalEntrustBalance)) < 0 ? 0 : (InsStock.InsBalance - (InsStock.EntrustBalance + InsStock.TotalEntrustBalance));
				return NumberHelper.DisplayFormat(Convert.ToDecimal(balance), NumberDisplayFormat.Stock, LangSCHS.O12888, RoundMode.Round);
			}
		}

		/// <summary>
		/// 委托金额
		/// </summary>
		public double EntrustBalance
		{
			get
			{
				if (InsStock == null)
					return 0;
				// Only balance-driven directions report an entrusted balance; all others report 0.
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return (InsStock.EntrustBalance + InsStock.TotalEntrustBalance);
				else
					return 0;
			}
		}

		/// <summary>
		/// 委托金额
		/// </summary>
		public string EntrustBalanceText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (!ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;
				double balance = (InsStock.EntrustBalance + InsStock.TotalEntrustBalance);
				return NumberHelper.DisplayFormat(Convert.ToDecimal(balance), NumberDisplayFormat.Stock, LangSCHS.O12888, RoundMode.Round);
			}
		}

		/// <summary>
		/// 成交金额
		/// </summary>
		public double DealBalance
		{
			get
			{
				if (InsStock == null)
					return 0;
				// Unlike EntrustBalance, this sums current and earlier dealt balance for every
				// direction.
				return (InsStock.DealBalance + InsStock.TotalDealBalance);
			}
		}

		/// <summary>
		/// 成交均价
		/// </summary>
		public double DealAvgPrice
		{
			get
			{
				// Average is dealt balance divided by dealt amount, floored to 3 decimals. For
				// example, 10004.7 / 1000 = 10.0047 gives 10.004, and a zero dealt amount gives 0.
				double result = 0.0;                //成交均价          
				Double dealBalanceSum = ChildCacheItem.DealBalance + ChildCacheItem.TotalDealBalance;                //成交金额
				Double dealAmountSum = ChildCacheItem.DealAmount + ChildCacheItem.TotalDealAmount;       //完成股数
				//如果完成股数为零
				if (InsComm.DoubleEqualZero(dealAmountSum))
				{
					result = 0.0;
				}
				else
				{
					// For directions 5 and 6 the balance is rebuilt from the instruction's
					// SpotRealdeal records. Each record with this line's ReportCode and MarketNo
					// adds DealPrice × DealAmount, and the others add 0. If there are no records
					// at all, 0 is returned at once.
					if (EntrustDirectID == 5 || EntrustDirectID == 6)
					{
						var realdeal = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotRealdeal.Get5(CacheItem.InsId);
						if (realdeal == null || realdeal.Count == 0)
						{
							result = 0;
							return result;
						}
						dealBalanceSum = realdeal.Sum(temp =>
						{
							return temp.ReportCode == ChildCacheItem.ReportCode && temp.MarketNo == ChildCacheItem.MarketNo
                                ? (temp.DealPrice * temp.DealAmount) : 0;
						});
					}

					//如果完成股数不为零
					if (!InsComm.DoubleEqualZero(dealAmountSum))
					{
						//成交均价
						result = NumberHelper.DoubleDivision(dealBalanceSum, dealAmountSum, 3, RoundMode.Floor);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// 成交均价
		/// </summary>
		public string DealAvgPriceText
		{
			get
			{
				if (InsStock == null)
					return LangSCHS.O25955;
				if (ShszInsTradeCommon.NeedEntrustByBalance(EntrustDirectID))
					return LangSCHS.O25955;

				// Applies only to quantity-driven lines. A zero dealt amount skips DealAvgPrice
				// and prints 0.000.
				double avgPrice = ((InsStock.DealAmount + InsStock.TotalDealAmount) == 0 ? 0d : DealAvgPrice);
				return avgPrice.ToString("0.000");
			}
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		public string EndDate
		{
			// Only the time of day is shown; the date part of InsEndDate is dropped, and BeginDate
			// does the same.
			get { return Ins.InsEndDate.ToString("HH:mm:ss"); }
		}

		/// <summary>
		/// 开始时间
		/// </summary>
		public string BeginDate
		{
			get { return Ins.InsBeginDate.ToString("HH:mm:ss"); }
		}

		/// <summary>
		/// 基金产品ID
		/// </summary>
		public int FundId
		{
			get
			{
				if (InsStock == null)
					return 0;
				return InsStock.FundId;
			}
		}

		/// <summary>
		/// 基金产品名称
		/// </summary>
		public string FundName
		{
			get
			{
				// A whitespace name shows the placeholder, just as a missing fund does.
				if (FundCache == null || String.IsNullOrWhiteSpace(FundCache.FundName))
					return LangSCHS.O25955;
				return FundCache.FundName;
			}
		}

		/// <summary>
		/// 分类ID
		/// </summary>
		public int AssetId
		{
			get
			{
				if (InsStock == null)
					return 0;
				return InsStock.AssetId;
			}
		}

		/// <summary>
		/// 分类名称
		/// </summary>
		public string AssetName
		{
			get
			{
				if (AssetCache == null || String.IsNullOrWhiteSpace(AssetCache.AssetName))
					return LangSCHS.O25955;
				return AssetCache.AssetName;
			}
		}

		/// <summary>
		/// 组合ID
		/// </summary>
		public int CombiId
		{
			get
			{
				if (InsStock == null)
					return 0;
				return InsStock.CombiId;
			}
		}

		/// <summary>
		/// 组合名称
		/// </summary>
		public string CombiName
		{
			get
			{
				if (CombiCache == null || String.IsNullOrEmpty(CombiCache.CombiName))
					return LangSCHS.O25955;
				return CombiCache.CombiName;
			}
		}

		/// <summary>
		/// 交易人名
		/// </summary>
		public string PersonDirectName
		{
			get
			{
				// DirectOperatorCache returns null when there is no instruction, and such rows
				// show the placeholder.
				if (DirectOperatorCache == null || String.IsNullOrWhiteSpace(DirectOperatorCache.OperatorName))
					return LangSCHS.O25955;
				return DirectOperatorCache.OperatorName;
			}
		}

		/// <summary>
		/// 指令的显示逻辑
		/// </summary>
		public int InsDisplayType
		{
			get
			{
				return Ins.InsDisplayType;
			}
		}

		/// <summary>
		/// 佣金互转的目标分类
		/// </summary>
		public string TargetAssetName
		{
			get
			{
				// Looked up by the instruction's TargetAssetId rather than the stock line's
				// AssetId, and kept in _assetCachetmp after the first non-null result.
				if (_assetCachetmp == null)
				{
					_assetCachetmp = GContext.Get<IClientCacheReader>().Asset.GetPK(Ins.TargetAssetId);
				}
				if (_assetCachetmp == null || String.IsNullOrWhiteSpace(_assetCachetmp.AssetName))
				{
					return LangSCHS.O25955;
				}
				return _assetCachetmp.AssetName;
			}
		}

		/// <summary>
		/// 佣金互转的目标组合
		/// </summary>
		public string TargetCombiName
		{
			get
			{
				if (_combiCachetmp == null)
				{
					// Same caching as TargetAssetName, keyed by the instruction's TargetCombiId.
					_combiCachetmp = GContext.Get<IClientCacheReader>().Combi.GetPK(Ins.TargetCombiId);
				}
				if (_combiCachetmp == null || String.IsNullOrWhiteSpace(_combiCachetmp.CombiName))
				{
					return LangSCHS.O25955;
				}
				return _combiCachetmp.CombiName;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
				if (Ins == null)
					return string.Empty;
				return Ins.Remark;
			}
		}

		public override void SetValue()
		{

		}

		/// <summary>
		/// 根据业务日期获取的ETF基础信息缓存
		/// </summary>
		private IEtfBaseInfoQueryCache EtfCache
		{
			get
			{
				// Chooses the code to query. If an ETF base-info entry in this market has EtfCode1
				// equal to the stock code, its ReportCode is used; otherwise the stock code itself
				// is used.
				string etfCode = "";
				IEtfBaseInfoCache etfInfo = GContext.Get<IClientCacheReader>().EtfBaseInfo.Find(p => p.MarketNo == MarketNo && p.EtfCode1 == StockCode);
				if (etfInfo == null || etfInfo.IsNull())
				{
					etfCode = this.StockCode;
				}
				else
				{
					etfCode = etfInfo.ReportCode;
				}

				// The chosen code is only used when no usable entry is held yet. Once an entry is
				// cached, it is reused and only its access time is refreshed.
				if (_etfCache2 == null || _etfCache2.IsNull())
				{
					_etfCache2 = GContext.Get<IClientCacheReader>().EtfBaseInfoQuery.GetPK(MarketNo, etfCode, true);
				}
				else
					_etfCache2.RefreshAccessTime();
				return _etfCache2;
			}
		}

		private IEquityInsStockCache InsStock
		{
			get
			{
				// Stock-line properties read through this alias of the base model's
				// ChildCacheItem, and Ins does the same for CacheItem.
				return ChildCacheItem;
			}
		}

		private IEquityInsCache Ins
		{
			get
			{
				return CacheItem;
			}
		}

		#region

		/// <summary>
		/// 交易人
		/// </summary>
		private IOperatorCache DirectOperatorCache
		{
			get
			{
				if (Ins == null)
					return null;
				// Stored after the first non-null lookup by Ins.DirectOperator and reused on later
				// reads.
				if (_directOperatorCache == null)
				{
					_directOperatorCache = GContext.Get<IClientCacheReader>().Operator.GetPK(Ins.DirectOperator);
				}
				return _directOperatorCache;
			}
		}

		/// <summary>
		/// 基金缓存项
		/// </summary>
		private IFundCache FundCache
		{
			get
			{
				// Fund, asset and combi lookups use the ids from InsStock, which read as 0 without
				// a stock line.
				if (_fundCache == null)
				{
					_fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(FundId);
				}
				return _fundCache;
			}
		}

		/// <summary>
		/// 资产单元缓存项
		/// </summary>
		private IAssetCache AssetCache
		{
			get
			{
				if (_assetCache == null)
				{
					_assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(AssetId);
				}
				return _assetCache;
			}
		}

		/// <summary>
		/// 组合缓存项
		/// </summary>
		private ICombiCache CombiCache
		{
			get
			{
				if (_combiCache == null)
				{
					_combiCache = GContext.Get<IClientCacheReader>().Combi.GetPK(CombiId);
				}
				return _combiCache;
			}
		}

		#endregion

		#endregion

		public ComboInsEntity()
		{
		}

		/// <summary>
		/// 设置指令的新指令标志
		/// </summary>
		/// <param name="setOld">true 标记为旧指令；false 标记为新指令</param>
		public void UpdateInsNewFlags(bool setOld)
		{
			// Without an instruction there is nothing to mark. Writing the flag changes what
			// IsNewIns and IsNewInsText return on their next read.
			if (Ins == null)
				return;
			(Ins as EquityInsCache).NewinsFlag = setOld ? '0' : '1';
		}
	}
}
