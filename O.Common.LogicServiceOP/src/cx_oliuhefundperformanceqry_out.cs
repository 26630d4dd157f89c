/*
 * Holds one row of fund performance figures and moves it to and from a T2 packet: a fund id, a
 * fund name, a report code, a stock name and three cost or profit doubles. PackRowHeader declares
 * the columns, and PackRow writes the current field values in that same column order. UnpackRow
 * fills the fields back from a received row by column name. String setters pass through
 * CheckString with the same length that the header declares for that column.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_oliuhefundperformanceqry_out : LSParamBase
	{
		private int _fund_id;

		private string _fund_name;

		private string _report_code;

		private string _stock_name;

		private double _original_real_cost;

		private double _original_real_profit;

		private double _total_profit;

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
				// The value is passed by ref, so CheckString may change it before it is stored;
				// 256 matches the fund_name width in PackRowHeader, so the two must change
				// together.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}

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
				CheckString(ref value, "report_code", 32);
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
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}

		public double OriginalRealCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _original_real_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_original_real_cost = value;
			}
		}

		public double OriginalRealProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _original_real_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_original_real_profit = value;
			}
		}

		public double TotalProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_profit = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// This column order is the order PackRow must add values in, so adding, removing or
			// reordering a field means editing both methods together.
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("stock_name", 128);
			// All three doubles take the same arguments, 18 and 2, and UnpackRow reads them back
			// with GetDouble.
			ExtendPackMethod.AddFieldDouble(pack, "original_real_cost", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "original_real_profit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "total_profit", 18, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values go in by position, one per column declared in PackRowHeader; a missing or
			// extra AddValue would shift every later value into the wrong column.
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_original_real_cost);
			pack.AddValue(_original_real_profit);
			pack.AddValue(_total_profit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each field is looked up by column name, so the order here does not matter; each call
			// passes 0 or an empty string as its second argument.
			_fund_id = unpack.GetInt("fund_id", 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_report_code = unpack.GetStr("report_code", "");
			_stock_name = unpack.GetStr("stock_name", "");
			_original_real_cost = unpack.GetDouble("original_real_cost", 0.0);
			_original_real_profit = unpack.GetDouble("original_real_profit", 0.0);
			_total_profit = unpack.GetDouble("total_profit", 0.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_oliuhefundperformanceqry_out()
		{
			// The strings start empty rather than null, so PackRow has a value for every string
			// column even if no setter was called; the int and double fields start at 0.
			_fund_name = "";
			_report_code = "";
			_stock_name = "";
		}
	}
}
