/*
 * Carries one deal check result row. It holds the keys date, fund, asset, report code, market and
 * entrust direction, followed by four pairs of figures: amount, fee, deal balance and occur
 * balance. In each pair the second value is labelled as the general-ledger figure. PackRowHeader
 * declares fourteen columns, and PackRow writes the values by position in that same sequence.
 * UnpackRow reads each field back by name with a zero or empty fallback. ReportCode is the only
 * field whose setter does more than store the value.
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
	/// 入参: jy_datacheck_dealcheckqry_in
	/// </summary>
	public class jy_datacheck_dealcheckqry_out : LSParamBase
	{
		/// <summary>
		/// The six int and string fields up to _entrust_direction identify the row, and the eight
		/// doubles after them hold the compared figures.
		/// </summary>
		private int _business_date;
		
		private int _fund_id;
		
		private int _asset_id;
		
		/// <summary>
		/// Starts as an empty string rather than null, so PackRow writes "" for a row whose code
		/// was never set.
		/// </summary>
		private string _report_code = "";
		
		private int _market_no;
		
		private int _entrust_direction;
		
		/// <summary>
		/// Quantity fields: this value and _branch_deal_amount are the two columns declared with 20
		/// and 4 instead of the 18 and 2 used for money.
		/// </summary>
		private double _deal_amount;
		
		private double _branch_deal_amount;
		
		private double _total_fee;
		
		/// <summary>
		/// Paired with _total_fee in column order, even though the labels differ: the local side is
		/// a total fee and the ledger side is an "other fee".
		/// </summary>
		private double _branch_fare_3;
		
		private double _deal_balance;
		
		private double _branch_business_balance;
		
		private double _occur_balance;
		
		private double _branch_occur_balance;
		
		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			// NoInlining keeps every accessor in this class a real call instead of letting the JIT
			// fold it into the caller.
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
				// Hands the value by reference, with the REPORT_CODE key and the 32 that
				// PackRowHeader declares, so CheckString can act on it before it is stored.
				// UnpackRow assigns _report_code directly and never passes through this check.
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
		/// 买卖方向
		/// </summary>
		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_direction = value;
			}
		}
		
		/// <summary>
		/// 成交数量
		/// </summary>
		public double DealAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._deal_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._deal_amount = value;
			}
		}
		
		/// <summary>
		/// 总帐成交数量
		/// </summary>
		public double BranchDealAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_deal_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_deal_amount = value;
			}
		}
		
		/// <summary>
		/// 总费用
		/// </summary>
		public double TotalFee
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._total_fee;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._total_fee = value;
			}
		}
		
		/// <summary>
		/// 总帐其他费
		/// </summary>
		public double BranchFare3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_fare_3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_fare_3 = value;
			}
		}
		
		/// <summary>
		/// 成交金额
		/// </summary>
		public double DealBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._deal_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._deal_balance = value;
			}
		}
		
		/// <summary>
		/// 总帐成交金额
		/// </summary>
		public double BranchBusinessBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_business_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_business_balance = value;
			}
		}
		
		/// <summary>
		/// 发生金额
		/// </summary>
		public double OccurBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._occur_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._occur_balance = value;
			}
		}
		
		/// <summary>
		/// 总帐发生金额
		/// </summary>
		public double BranchOccurBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_occur_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_occur_balance = value;
			}
		}
		
		/// <summary>
		/// The column sequence here defines the positional layout that PackRow has to reproduce
		/// exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ConstUserField.BUSINESS_DATE);
			pack.AddFieldInt(ConstUserField.FUND_ID);
			pack.AddFieldInt(ConstUserField.ASSET_ID);
			// The 32 here must match the limit passed to CheckString in the ReportCode setter, or
			// values accepted by the setter could exceed the declared column.
			pack.AddFieldStr(ConstUserField.REPORT_CODE, 32);
			pack.AddFieldInt(ConstUserField.MARKET_NO);
			pack.AddFieldInt(ConstUserField.ENTRUST_DIRECTION);
			// Amount columns take 20 and 4, and the six money columns below take 18 and 2. Keep
			// each pair identical on the local and ledger sides so the two values are declared
			// alike.
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.DEAL_AMOUNT, 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_DEAL_AMOUNT, 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.TOTAL_FEE, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_FARE_3, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.DEAL_BALANCE, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_BUSINESS_BALANCE, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.OCCUR_BALANCE, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_OCCUR_BALANCE, 18, 2);
		}
		
		/// <summary>
		/// Values are appended without names, so the fourteen calls must keep PackRowHeader's
		/// order. The report code sits fourth, between the asset id and the market number.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			// Fields are written as they are, so any adjustment by CheckString applies only when
			// the property setter was used.
			pack.AddValue(this._report_code);
			pack.AddValue(this._market_no);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._deal_amount);
			pack.AddValue(this._branch_deal_amount);
			pack.AddValue(this._total_fee);
			pack.AddValue(this._branch_fare_3);
			pack.AddValue(this._deal_balance);
			pack.AddValue(this._branch_business_balance);
			pack.AddValue(this._occur_balance);
			pack.AddValue(this._branch_occur_balance);
		}
		
		/// <summary>
		/// Name-based reads make the order free. An absent column yields 0, or "" for the report
		/// code, so a missing BRANCH_FARE_3 reads as 0 and cannot be told apart from a real zero
		/// fee.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._business_date = unpack.GetInt(ConstUserField.BUSINESS_DATE, 0);
			this._fund_id = unpack.GetInt(ConstUserField.FUND_ID, 0);
			this._asset_id = unpack.GetInt(ConstUserField.ASSET_ID, 0);
			// The "" fallback keeps _report_code non-null after unpacking, in line with its
			// initializer.
			this._report_code = unpack.GetStr(ConstUserField.REPORT_CODE, "");
			this._market_no = unpack.GetInt(ConstUserField.MARKET_NO, 0);
			this._entrust_direction = unpack.GetInt(ConstUserField.ENTRUST_DIRECTION, 0);
			this._deal_amount = unpack.GetDouble(ConstUserField.DEAL_AMOUNT, 0);
			this._branch_deal_amount = unpack.GetDouble(ConstUserField.BRANCH_DEAL_AMOUNT, 0);
			this._total_fee = unpack.GetDouble(ConstUserField.TOTAL_FEE, 0);
			this._branch_fare_3 = unpack.GetDouble(ConstUserField.BRANCH_FARE_3, 0);
			this._deal_balance = unpack.GetDouble(ConstUserField.DEAL_BALANCE, 0);
			this._branch_business_balance = unpack.GetDouble(ConstUserField.BRANCH_BUSINESS_BALANCE, 0);
			this._occur_balance = unpack.GetDouble(ConstUserField.OCCUR_BALANCE, 0);
			this._branch_occur_balance = unpack.GetDouble(ConstUserField.BRANCH_OCCUR_BALANCE, 0);
		}
	}
}
