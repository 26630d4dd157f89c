/*
 * Holds the one-row request for 调整重置 under 历史数据调整: an adjustment date, a fund id, a market number
 * and a report code. PackRowHeader declares four columns and PackRow adds four values. Both keep
 * the same order so that names and values line up on the wire.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史数据调整_调整重置入参</summary>
    /// <remarks>
    /// 历史数据调整处理
    /// </remarks>
	public class LSINPUT_历史数据调整_调整重置:LSParamBase
	{
        
		/// <summary>调整日期</summary>
		private int _deal_date;
		/// <summary>组合代码</summary>
		private int _fund_id;
		/// <summary>证券市场代码</summary>
		private int _market_no;
		/// <summary>单据类型</summary>
		private string _report_code;
		
		/// <summary>调整日期</summary>
		public int DealDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _deal_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _deal_date = value; }
		}
		/// <summary>组合代码</summary>
		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}
		/// <summary>证券市场代码</summary>
		public int MarketNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _market_no = value; }
		}
		/// <summary>单据类型</summary>
		public string ReportCode {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Each assignment goes through CheckString with the wire name report_code and the
				// limit 32. That is the same width PackRowHeader declares for the column.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The date goes out as f_1001 and the fund id as prod_code. Only market_no and
			// report_code keep their own names.
			pack.AddFieldInt( "f_1001" );
			pack.AddFieldInt( "prod_code" );
			pack.AddFieldInt( "market_no" );
			pack.AddFieldStr( "report_code", 32 );
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_deal_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_market_no);
			// If the setter was never called, this sends the empty string set by the constructor.
			// Int fields that were never set go out as 0.
			pack.AddValue(_report_code);
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_历史数据调整_调整重置()
		{
			_report_code = "";
		}
	}
}
