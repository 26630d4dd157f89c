/*
 * Carries one row of fund risk and valuation indicators for a company, fund and asset unit, and
 * converts it to and from a T2 packet. PackRowHeader declares seventeen columns, and PackRow
 * appends the seventeen field values in the same order. UnpackRow reads them back by name, with
 * zero or empty-string defaults. Column names come from ProtectedStrings.Get keys that repeat
 * across the header, the unpack calls and the two string setters, so a key changed in one place
 * must change in all.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_oindicator : LSParamBase
	{
		private int _company_id;

		private int _fund_id;

		private double _sharpe_ratio;

		private double _ir_ratio;

		private double _beta_ratio;

		private double _alpha_ratio;

		private double _std_ratio;

		private double _downstd_ratio;

		private double _var_ratio;

		private double _raroc_ratio;

		private double _treynor_ratio;

		private double _maxdrawdown_ratio;

		private string _fund_name;

		private double _pe;

		private double _pb_rate;

		private int _asset_id;

		private string _asset_name;

		/// <summary>
		/// 公司编号
		/// </summary>
		public int CompanyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _company_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}

		/// <summary>
		/// 基金代码
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		/// <summary>
		/// 夏普比例
		/// </summary>
		public double SharpeRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _sharpe_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_sharpe_ratio = value;
			}
		}

		/// <summary>
		/// 信息比例
		/// </summary>
		public double IrRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _ir_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_ir_ratio = value;
			}
		}

		/// <summary>
		/// 贝塔比例
		/// </summary>
		public double BetaRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _beta_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_beta_ratio = value;
			}
		}

		/// <summary>
		/// 阿法
		/// </summary>
		public double AlphaRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _alpha_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_alpha_ratio = value;
			}
		}

		/// <summary>
		/// 标准差比例
		/// </summary>
		public double StdRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _std_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_std_ratio = value;
			}
		}

		/// <summary>
		/// 下降标准差比例
		/// </summary>
		public double DownstdRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _downstd_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_downstd_ratio = value;
			}
		}

		/// <summary>
		/// 置信度VaR值
		/// </summary>
		public double VarRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _var_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_var_ratio = value;
			}
		}

		/// <summary>
		/// 风险调整资本回报
		/// </summary>
		public double RarocRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _raroc_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_raroc_ratio = value;
			}
		}

		/// <summary>
		/// 特雷诺比例
		/// </summary>
		public double TreynorRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _treynor_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_treynor_ratio = value;
			}
		}

		/// <summary>
		/// 最大回撤比例
		/// </summary>
		public double MaxdrawdownRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _maxdrawdown_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_maxdrawdown_ratio = value;
			}
		}

		/// <summary>
		/// 基金简称
		/// </summary>
		public string FundName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit of 256 matches the fund name column width in PackRowHeader.
				// CheckString takes value by ref, so it can alter what gets stored.
				CheckString(ref value, ProtectedStrings.Get(160), 256);
				_fund_name = value;
			}
		}

		/// <summary>
		/// 市盈率
		/// </summary>
		public double Pe
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _pe;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_pe = value;
			}
		}

		/// <summary>
		/// 市净率
		/// </summary>
		public double PbRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _pb_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_pb_rate = value;
			}
		}

		/// <summary>
		/// 资产单元编号
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		/// <summary>
		/// 资产单元名称
		/// </summary>
		public string AssetName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Follows the same pattern as FundName, with the asset name key and a limit of
				// 128. Both must track the AddFieldStr call for this column.
				CheckString(ref value, ProtectedStrings.Get(954), 128);
				_asset_name = value;
			}
		}

		/// <summary>
		/// PackRow's AddValue calls carry no names, so the Nth value fills the Nth column declared
		/// here. The order is company id, fund id, ten ratios, fund name, pe, pb, asset id, then
		/// asset name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ProtectedStrings.Get(54));
			pack.AddFieldInt(ProtectedStrings.Get(78));
			// The ten ratio columns, from Sharpe through maximum drawdown, all pass 15 and 8 to
			// AddFieldDouble.
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(4698), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5292), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5312), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5336), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5362), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5384), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5414), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5436), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5462), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(4726), 15, 8);
			// This string column sits between the ratios and pe, so in PackRow the _fund_name
			// value must follow _maxdrawdown_ratio.
			pack.AddFieldStr(ProtectedStrings.Get(160), 256);
			// Pe is the only double here that passes 20 and 4 instead of 15 and 8.
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5492), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5500), 15, 8);
			pack.AddFieldInt(ProtectedStrings.Get(96));
			pack.AddFieldStr(ProtectedStrings.Get(954), 128);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// The seventeen values go in header order; a mismatch shifts every later column.
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_sharpe_ratio);
			pack.AddValue(_ir_ratio);
			pack.AddValue(_beta_ratio);
			pack.AddValue(_alpha_ratio);
			pack.AddValue(_std_ratio);
			pack.AddValue(_downstd_ratio);
			pack.AddValue(_var_ratio);
			pack.AddValue(_raroc_ratio);
			pack.AddValue(_treynor_ratio);
			pack.AddValue(_maxdrawdown_ratio);
			// This is value 13 of 17, matching the string column declared after the maximum
			// drawdown ratio.
			pack.AddValue(_fund_name);
			pack.AddValue(_pe);
			pack.AddValue(_pb_rate);
			pack.AddValue(_asset_id);
			pack.AddValue(_asset_name);
		}

		/// <summary>
		/// Lookups are by name, so the order of these assignments is free, unlike in PackRow. Each
		/// default is the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt(ProtectedStrings.Get(54), 0);
			_fund_id = unpack.GetInt(ProtectedStrings.Get(78), 0);
			_sharpe_ratio = unpack.GetDouble(ProtectedStrings.Get(4698), 0.0);
			_ir_ratio = unpack.GetDouble(ProtectedStrings.Get(5292), 0.0);
			_beta_ratio = unpack.GetDouble(ProtectedStrings.Get(5312), 0.0);
			_alpha_ratio = unpack.GetDouble(ProtectedStrings.Get(5336), 0.0);
			_std_ratio = unpack.GetDouble(ProtectedStrings.Get(5362), 0.0);
			_downstd_ratio = unpack.GetDouble(ProtectedStrings.Get(5384), 0.0);
			_var_ratio = unpack.GetDouble(ProtectedStrings.Get(5414), 0.0);
			_raroc_ratio = unpack.GetDouble(ProtectedStrings.Get(5436), 0.0);
			_treynor_ratio = unpack.GetDouble(ProtectedStrings.Get(5462), 0.0);
			_maxdrawdown_ratio = unpack.GetDouble(ProtectedStrings.Get(4726), 0.0);
			// Assigned directly, bypassing the FundName setter, so the 256 check is not applied to
			// unpacked data. The same holds for _asset_name below.
			_fund_name = unpack.GetStr(ProtectedStrings.Get(160), "");
			_pe = unpack.GetDouble(ProtectedStrings.Get(5492), 0.0);
			_pb_rate = unpack.GetDouble(ProtectedStrings.Get(5500), 0.0);
			// Key 96 is also the key cx_ohisunitstockinfo uses for its asset id column.
			_asset_id = unpack.GetInt(ProtectedStrings.Get(96), 0);
			_asset_name = unpack.GetStr(ProtectedStrings.Get(954), "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_oindicator()
		{
			ProtectedRuntime.Initialize();
			// Both string fields start empty instead of null, so an unset row packs empty strings,
			// the same default UnpackRow uses.
			_fund_name = "";
			_asset_name = "";
		}
	}
}
