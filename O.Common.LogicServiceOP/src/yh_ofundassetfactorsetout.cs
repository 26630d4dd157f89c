/*
 * Carries one fund's set of ten cash-ratio factors, each a double, keyed by an integer fund id,
 * through T2 packing. PackRowHeader declares eleven columns, PackRow appends the eleven fields in
 * the same sequence, and UnpackRow reads each one back by its column name. The header sequence
 * does not follow the numeric order of the StringTable keys: 6392 sits sixth and 7202 seventh. The
 * pairing of field to key therefore has to be copied from these methods rather than inferred from
 * the numbers.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.CSP;

namespace O.Common.LogicServiceOP
{
	public class yh_ofundassetfactorsetout:LSParamBase
	{
		private int _fund_id;
		/// <summary>
		/// FundId
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		private double _commodities_lock_cash_ratio;
		/// <summary>
		/// 商品期货锁仓相关现金比例
		/// </summary>
		public double CommoditiesLockCashRatio
		{
			get { return _commodities_lock_cash_ratio; }
			set { _commodities_lock_cash_ratio = value; }
		}
		private double _commodities_net_cash_ratio;
		/// <summary>
		/// 商品期货净头寸相关现金比例
		/// </summary>
		public double CommoditiesNetCashRatio
		{
			get { return _commodities_net_cash_ratio; }
			set { _commodities_net_cash_ratio = value; }
		}
		private double _commodities_positive_cash_rt;
		/// <summary>
		/// 商品期货正向套利相关现金比例
		/// </summary>
		public double CommoditiesPositiveCashRt
		{
			get { return _commodities_positive_cash_rt; }
			set { _commodities_positive_cash_rt = value; }
		}
		private double _commodities_reverse_cash_ratio;
		/// <summary>
		/// 商品期货逆向套利相关现金比例
		/// </summary>
		public double CommoditiesReverseCashRatio
		{
			get { return _commodities_reverse_cash_ratio; }
			set { _commodities_reverse_cash_ratio = value; }
		}
		private double _commodities_hedge_cash_ratio;
		/// <summary>
		/// 商品期货对冲相关现金比例
		/// </summary>
		public double CommoditiesHedgeCashRatio
		{
			get { return _commodities_hedge_cash_ratio; }
			set { _commodities_hedge_cash_ratio = value; }
		}
		private double _equity_hedge_cash_ratio;
		/// <summary>
		/// 权益类对冲相关现金比例
		/// </summary>
		public double EquityHedgeCashRatio
		{
			get { return _equity_hedge_cash_ratio; }
			set { _equity_hedge_cash_ratio = value; }
		}
		private double _equity_net_cash_ratio;
		/// <summary>
		/// 权益类多头相关现金比例
		/// </summary>
		public double EquityNetCashRatio
		{
			get { return _equity_net_cash_ratio; }
			set { _equity_net_cash_ratio = value; }
		}
		private double _fix_net_cash_ratio;
		/// <summary>
		/// 固收类多头相关现金比例
		/// </summary>
		public double FixNetCashRatio
		{
			get { return _fix_net_cash_ratio; }
			set { _fix_net_cash_ratio = value; }
		}
		private double _fix_hedge_cash_ratio;
		/// <summary>
		/// 固收类对冲相关现金比例
		/// </summary>
		public double FixHedgeCashRatio
		{
			get { return _fix_hedge_cash_ratio; }
			set { _fix_hedge_cash_ratio = value; }
		}
		private double _current_cash_ratio;
		/// <summary>
		/// 活期储蓄相关现金比例
		/// </summary>
		public double CurrentCashRatio
		{
			get { return _current_cash_ratio; }
			set { _current_cash_ratio = value; }
		}
		/// <summary>
		/// 打包列表头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// Only the fund id is an integer column. All ten ratio columns after it are declared
			// as doubles with the same size arguments, 15 and 8.
			pack.AddFieldInt(StringTable.Get(78));
			pack.AddFieldDouble(StringTable.Get(6488), 15, 8);
			pack.AddFieldDouble(StringTable.Get(6590), 15, 8);
			pack.AddFieldDouble(StringTable.Get(6700), 15, 8);
			pack.AddFieldDouble(StringTable.Get(6812), 15, 8);
			pack.AddFieldDouble(StringTable.Get(6924), 15, 8);
			// Key 6392 belongs to _equity_hedge_cash_ratio, which is the sixth value in PackRow
			// and is read with the same key in UnpackRow. Because the keys are not ascending,
			// match them by field and not by number.
			pack.AddFieldDouble(StringTable.Get(6392), 15, 8);
			pack.AddFieldDouble(StringTable.Get(7202), 15, 8);
			pack.AddFieldDouble(StringTable.Get(7012), 15, 8);
			pack.AddFieldDouble(StringTable.Get(7084), 15, 8);
			pack.AddFieldDouble(StringTable.Get(7128), 15, 8);
		}
		/// <summary>
		/// 打包列表行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// The eleven values follow the header: fund id first, then the five _commodities_
			// ratios, the two _equity_ ones, the two _fix_ ones and finally _current_cash_ratio.
			// Moving any line here shifts every later value into the wrong column.
			pack.AddValue(_fund_id);
			pack.AddValue(_commodities_lock_cash_ratio);
			pack.AddValue(_commodities_net_cash_ratio);
			pack.AddValue(_commodities_positive_cash_rt);
			pack.AddValue(_commodities_reverse_cash_ratio);
			pack.AddValue(_commodities_hedge_cash_ratio);
			pack.AddValue(_equity_hedge_cash_ratio);
			pack.AddValue(_equity_net_cash_ratio);
			pack.AddValue(_fix_net_cash_ratio);
			pack.AddValue(_fix_hedge_cash_ratio);
			pack.AddValue(_current_cash_ratio);
		}
		/// <summary>
		/// 解包读取数据
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// Every ratio falls back to 0d, so a ratio column missing from the packet cannot be
			// told apart from a ratio that really is zero.
			_fund_id = unpack.GetInt(StringTable.Get(78), 0);
			_commodities_lock_cash_ratio = unpack.GetDouble(StringTable.Get(6488), 0d);
			_commodities_net_cash_ratio = unpack.GetDouble(StringTable.Get(6590), 0d);
			_commodities_positive_cash_rt = unpack.GetDouble(StringTable.Get(6700), 0d);
			_commodities_reverse_cash_ratio = unpack.GetDouble(StringTable.Get(6812), 0d);
			_commodities_hedge_cash_ratio = unpack.GetDouble(StringTable.Get(6924), 0d);
			_equity_hedge_cash_ratio = unpack.GetDouble(StringTable.Get(6392), 0d);
			_equity_net_cash_ratio = unpack.GetDouble(StringTable.Get(7202), 0d);
			_fix_net_cash_ratio = unpack.GetDouble(StringTable.Get(7012), 0d);
			_fix_hedge_cash_ratio = unpack.GetDouble(StringTable.Get(7084), 0d);
			_current_cash_ratio = unpack.GetDouble(StringTable.Get(7128), 0d);
		}
		public yh_ofundassetfactorsetout()
		{
		}
	}
}
