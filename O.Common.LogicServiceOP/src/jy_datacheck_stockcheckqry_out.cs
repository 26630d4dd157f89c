/*
 * Carries one stock check result row: date, fund, asset, report code and market as keys, followed
 * by a held amount and its general-ledger counterpart. PackRowHeader declares the seven columns,
 * PackRow appends this row's values by position in the same order, and UnpackRow restores them by
 * column name. The header and row methods must list the columns identically, while the unpack
 * order is free.
 */
#pragma warning disable 1591
namespace O.Common.LogicServiceOP
{
	using System.Data;
	using HSUCF.Communication;
	using O.Common.T2;
	using O.Common.Public;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// 入参: jy_datacheck_stockcheckqry_in
	/// </summary>
	public class jy_datacheck_stockcheckqry_out : LSParamBase
	{
		private int _business_date;
		
		private int _fund_id;
		
		private int _asset_id;
		
		/// <summary>
		/// Initialized to "" so that an unset code still packs as an empty string and never as
		/// null.
		/// </summary>
		private string _report_code = "";
		
		private int _market_no;
		
		private double _current_amount;
		
		private double _branch_current_amount;
		
		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._business_date = value;
			}
		}
		
		/// <summary>
		/// 组合代码
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		
		/// <summary>
		/// 资产账户代码
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}
		
		/// <summary>
		/// 证券代码
		/// </summary>
		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Passes the REPORT_CODE key and the 32 declared for the column, and lets
				// CheckString change the value through ref before it is stored. UnpackRow bypasses
				// this by writing the field directly.
				this.CheckString(ref value, ConstUserField.REPORT_CODE, 32);
				this._report_code = value;
			}
		}
		
		/// <summary>
		/// 市场代码
		/// </summary>
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._market_no = value;
			}
		}
		
		/// <summary>
		/// 余额
		/// </summary>
		public double CurrentAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_amount = value;
			}
		}
		
		/// <summary>
		/// 总帐余额
		/// </summary>
		public double BranchCurrentAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_current_amount = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ConstUserField.BUSINESS_DATE);
			pack.AddFieldInt(ConstUserField.FUND_ID);
			pack.AddFieldInt(ConstUserField.ASSET_ID);
			pack.AddFieldStr(ConstUserField.REPORT_CODE, 32);
			pack.AddFieldInt(ConstUserField.MARKET_NO);
			// Both amount columns use 20 and 4, the same pair as the deal amounts in the deal
			// check result. Change them together so the local and ledger values keep one declared
			// format.
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.CURRENT_AMOUNT, 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_CURRENT_AMOUNT, 20, 4);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			// The string goes in fourth, between the asset id and the market number, matching its
			// slot in PackRowHeader. Moving it here alone would shift every later value onto the
			// wrong column.
			pack.AddValue(this._report_code);
			pack.AddValue(this._market_no);
			pack.AddValue(this._current_amount);
			pack.AddValue(this._branch_current_amount);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._business_date = unpack.GetInt(ConstUserField.BUSINESS_DATE, 0);
			this._fund_id = unpack.GetInt(ConstUserField.FUND_ID, 0);
			this._asset_id = unpack.GetInt(ConstUserField.ASSET_ID, 0);
			// A missing REPORT_CODE column gives "", and missing numeric columns give 0. A row
			// lacking BRANCH_CURRENT_AMOUNT therefore unpacks with BranchCurrentAmount equal to 0.
			this._report_code = unpack.GetStr(ConstUserField.REPORT_CODE, "");
			this._market_no = unpack.GetInt(ConstUserField.MARKET_NO, 0);
			this._current_amount = unpack.GetDouble(ConstUserField.CURRENT_AMOUNT, 0);
			this._branch_current_amount = unpack.GetDouble(ConstUserField.BRANCH_CURRENT_AMOUNT, 0);
		}
	}
}
