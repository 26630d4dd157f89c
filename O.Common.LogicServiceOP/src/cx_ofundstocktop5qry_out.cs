/*
 * Holds one output row of six values, a stock's report code and name plus four doubles, and
 * converts it to and from T2 packer rows through LSParamBase. PackRowHeader declares the columns,
 * and PackRow must then add values in that same order. UnpackRow reads by column name with 0 or
 * empty-string defaults. The two string setters pass through CheckString using the widths declared
 * in the header.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_ofundstocktop5qry_out : LSParamBase
	{
		/// <summary>
		/// The fields are declared in the same order as the columns in PackRowHeader and PackRow.
		/// </summary>
		private string _report_code;

		private string _stock_name;

		private double _current_profit_diff;

		private double _query_period;

		private double _uplimit_balance;

		private double _downlimit_balance;

		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "REPORT_CODE", 32);
				_report_code = value;
			}
		}

		public string StockName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "STOCK_NAME", 128);
				_stock_name = value;
			}
		}

		public double CurrentProfitDiff
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_profit_diff;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_profit_diff = value;
			}
		}

		public double QueryPeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _query_period;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_query_period = value;
			}
		}

		public double UplimitBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _uplimit_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_uplimit_balance = value;
			}
		}

		public double DownlimitBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _downlimit_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_downlimit_balance = value;
			}
		}

		/// <summary>
		/// This column order sets the positional order PackRow has to follow. QUERY_PERIOD is a
		/// double given (16,2), unlike the (18,2) used for the other three doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("REPORT_CODE", 32);
			pack.AddFieldStr("STOCK_NAME", 128);
			pack.AddFieldDouble("CURRENT_PROFIT_DIFF", 18, 2);
			pack.AddFieldDouble("QUERY_PERIOD", 16, 2);
			pack.AddFieldDouble("UPLIMIT_BALANCE", 18, 2);
			pack.AddFieldDouble("DOWNLIMIT_BALANCE", 18, 2);
		}

		/// <summary>
		/// Each AddValue fills the next declared column, so reordering either method without the
		/// other shifts values into the wrong columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_current_profit_diff);
			pack.AddValue(_query_period);
			pack.AddValue(_uplimit_balance);
			pack.AddValue(_downlimit_balance);
		}

		/// <summary>
		/// Assigns the backing fields directly, so unpacked strings skip CheckString; missing
		/// columns become "" or 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_report_code = unpack.GetStr("REPORT_CODE", "");
			_stock_name = unpack.GetStr("STOCK_NAME", "");
			_current_profit_diff = unpack.GetDouble("CURRENT_PROFIT_DIFF", 0d);
			_query_period = unpack.GetDouble("QUERY_PERIOD", 0d);
			_uplimit_balance = unpack.GetDouble("UPLIMIT_BALANCE", 0d);
			_downlimit_balance = unpack.GetDouble("DOWNLIMIT_BALANCE", 0d);
		}

		/// <summary>
		/// The empty strings match UnpackRow's defaults, and the doubles stay 0, so a new object
		/// packs the same values as one unpacked with no matching columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_ofundstocktop5qry_out()
		{
			_report_code = "";
			_stock_name = "";
		}
	}
}
