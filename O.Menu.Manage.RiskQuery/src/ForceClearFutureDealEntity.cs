/*
 * Exposes one futures deal record from the client cache as a read-only grid row. Every visible
 * value is read live through Model, which takes the current item from base.CacheItem and fetches
 * it again whenever the held reference is null or reports IsNull(). The attributes on each
 * property set the column title, visibility, width, colour, number format and any dictionary or
 * table translation the grid applies. The stock name comes from a separate stock-cache lookup on
 * each read. The contract scale is fetched once from ForceClearCommonService and then kept.
 */
using System;
using System.Windows.Forms;
using O.BizControl.GridControls;
using R = O.Menu.Manage.RiskQuery;
using O.BizCommon.DerCache;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.BizCommon.H5Service;
using O.Common.Skin;
using System.ComponentModel;
using O.BizControl.BaseControl;
using O.Common.LogicService;
using O.BizControl;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;
using O.Common.Public;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
	/// <summary>
	/// Row model for the force-clear futures deal list; it implements IDealModel on top of the
	/// multi-cache view model base.
	/// </summary>
	public class ForceClearFutureDealEntity : MultiCacheViewModel<IFutureRealdealCache>, IDealModel
	{
		/// <summary>
		/// Reference to the cached deal, filled lazily by Model rather than in the constructor.
		/// </summary>
		private IFutureRealdealCache _cache2;

		/// <summary>
		/// A negative value means the scale has not been resolved yet; the constructor starts it at
		/// -1.
		/// </summary>
		private int _scale;

		/// <summary>
		/// Backing store for UpdateTime; this class only reads it back and never assigns it itself.
		/// </summary>
		private DateTime timeUpdate;
		/// <summary>
		/// 内部使用的包含所有成交记录的缓冲区对象
		/// </summary>
		[Browsable(false)]
		private IFutureRealdealCache Model
		{
			get
			{
				// Fetching again when IsNull() is true keeps the row from holding an emptied cache
				// item after the base has a fresh one.
				if (_cache2 == null || _cache2.IsNull())
				{
					_cache2 = base.CacheItem;
				}
				return _cache2;
			}
		}
		/// <summary>
		/// 证券信息
		/// </summary>
		[Browsable(false)]
		private IStockCache StockInfo
		{
			get
			{
				// Looks the stock up by report code and market on every access without caching, so
				// StockName pays this lookup each time the grid reads it.
				return GContext.Get<IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo, false);
			}
		}

		/// <summary>
		/// 成交序号
		/// </summary>
		[DisplayName("成交序号")]
		[Browsable(true)]
		[ColumnFont(true)]
		public Int32 RealdealSerialNo
		{
			get
			{
				return Model.RealdealSerialNo;
			}
		}
		/// <summary>
		/// 证券代码
		/// </summary>
		[DisplayName("证券代码")]
		[Browsable(true)]
		[ColumnFont(true)]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_4)]
		public String ReportCode
		{
			get
			{
				return Model.ReportCode;
			}
		}
		/// <summary>
		/// 证券名称
		/// </summary>
		[DisplayName("证券名称")]
		[Browsable(true)]
		[ColumnWidth(140)]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_3)]
		public String StockName
		{
			get
			{
				return StockInfo.StockName;
			}
		}
		/// <summary>
		/// 成交价格
		/// </summary>
		[DisplayName("成交价格")]
		[ColumnFont(true)]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N3}")]
		[ColumnWidth(100)]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_9)]
		public Double DealPrice
		{
			get
			{
				return Model.DealPrice;
			}
		}
		/// <summary>
		/// 成交数量
		/// </summary>
		[DisplayName("成交数量")]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N0}")]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_10)]
		[ColumnWidth(100)]
		[ColumnFont(true)]
		public Double DealAmount
		{
			get
			{
				return Model.DealAmount;
			}
		}
		/// <summary>
		/// 成交金额
		/// </summary>
		[DisplayName("成交金额")]
		[ColumnFont(true)]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}")]
		[ColumnWidth(140)]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_12)]
		public Double DealBalance
		{
			get
			{
				return Model.DealBalance;
			}
		}
		/// <summary>
		/// 成交时间
		/// </summary>
		[DisplayName("成交时间")]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.M2)]
		[ColumnWidth(100)]
		[ColumnFont(true)]
		public Int32 DealTime
		{
			get
			{
				return Model.DealTime;
			}
		}
		/// <summary>
		/// 委托序号
		/// </summary>
		[DisplayName("委托序号")]
		[Browsable(true)]
		[ColumnFont(true)]
		public Int32 EntrustSerialNo
		{
			get
			{
				return Model.EntrustSerialNo;
			}
		}
		/// <summary>
		/// 委托批号
		/// </summary>
		[DisplayName("委托批号")]
		[Browsable(false)]
		public Int32 BatchSerialNo
		{
			get
			{
				return Model.BatchSerialNo;
			}
		}
		/// <summary>
		/// 市场
		/// </summary>
		[DisplayName("市场")]
		[Browsable(false)]
		public int MarketNo
		{
			get
			{
				return Model.MarketNo;
			}
		}
		/// <summary>
		/// 委托方向
		/// </summary>
		[DisplayName("委托方向")]
		[Browsable(true)]
		[CellDictionary(O.BizCommon.Cache.DictGlobal.ClientId.委托方向)]
		[ColumnWidth(100)]
		public int EntrustDirection
		{
			get
			{
				return Model.EntrustDirection;
			}
		}
		/// <summary>
		/// 产品
		/// </summary>
		[DisplayName("产品")]
		[Browsable(true)]
		[CellTranslate(typeof(IFundCacheTable), "FundName")]
		[ColumnWidth(140)]
		public int FundId
		{
			get
			{
				return Model.FundId;
			}
		}
		/// <summary>
		/// 组合
		/// </summary>
		[DisplayName("组合")]
		[Browsable(true)]
		[CellTranslate(typeof(ICombiCacheTable), "CombiName")]
		[ColumnWidth(140)]
		[ColumnShowSupportComboFloor(true)]
		public int CombiId
		{
			get
			{
				return Model.CombiId;
			}
		}
		/// <summary>
		/// 单元
		/// </summary>
		[DisplayName("单元")]
		[Browsable(true)]
		[CellTranslate(typeof(IAssetCacheTable), "AssetName")]
		[ColumnWidth(140)]
		[ColumnShowSupportComboFloor(false)]
		public int AssetId
		{
			get
			{
				return Model.AssetId;
			}
		}
		/// <summary>
		/// 总费用
		/// </summary>
		[DisplayName("总费用")]
		[ColumnFont(true)]
		[Browsable(false)]
		[ColumnWidth(140)]
		[ColumnColor(OSkinManager.ColorSetEnum.ForeColor_12)]
		public Double TotalFee
		{
			get
			{
				return Model.TotalFee;
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		[DisplayName("操作员")]
		[Browsable(false)]
		public int OperatorNo
		{
			get
			{
				return Model.OperatorNo;
			}
		}

		/// <summary>
		/// 投资类型
		/// </summary>
		[Browsable(false)]
		[DisplayName("投资类型")]
		public Char InvestType
		{
			get
			{
				return Model.InvestType;
			}
		}

		/// <summary>
		/// 指令序号
		/// </summary>
		[DisplayName("指令序号")]
		[Browsable(false)]
		[ColumnFont(true)]
		public Int32 InsId
		{
			get
			{
				return Model.InsId;
			}
		}
		/// <summary>
		/// 交易界面类型
		/// </summary>
		[DisplayName("交易界面类型")]
		[Browsable(false)]
		public int TradeInterfaceType
		{
			get
			{
                // A fixed interface type for every row of this entity, not taken from the cached
                // record.
                return 31;
			}
		}

		/// <summary>
		/// 更新时间
		/// </summary>
		[DisplayName("更新时间")]
		[Browsable(false)]
		public DateTime UpdateTime
		{
			get
			{
				return timeUpdate;
			}
			set
			{
				timeUpdate = value;
			}
		}

		/// <summary>
		/// 证券类型
		/// </summary>
		[DisplayName("证券类型")]
		[Browsable(false)]
		public CacheType CacheType
		{
			get
			{
				// Fixed, so every row of this class reports itself as a futures deal regardless of
				// the record's contents.
				return CacheType.期货成交;
			}
		}
        public int Scale
        {
            get
            {
                // The service is only asked while _scale is still negative, so at most one query
                // is made. For example, r = 2 stores 2 and later reads return 2 directly. If r =
                // -1, _scale stays -1 and then becomes 3, so later reads return 3 and do not query
                // again.
                if (_scale < 0)
                {
                    int r = ForceClearCommonService.Get().GetContractScale(Model.MarketNo, ReportCode);
                    // Only a non-negative scale from the service is accepted; a negative reply
                    // leaves the fallback below to decide.
                    if (r >= 0)
                        _scale = r;
                    if (_scale < 0)
                        _scale = 3;
                }
                return _scale;
            }
        }

        /// <summary>
        /// Intentionally empty: all displayed values are read through Model on demand, so there is
        /// no copied state here to refresh.
        /// </summary>
        public override void SetValue()
        {

        }

        public ForceClearFutureDealEntity()
            : base()
        {
            // Starting at -1 marks the scale as unresolved, so the first read of Scale queries the
            // service.
            _scale = -1;
        }
	}
}
