/*
 * Holds one row of six values: a liquidate date, a fund id, a market number, a report code, and
 * two doubles, SysValue and FaValue. PackRowHeader declares the six columns, PackRow appends the
 * values by position in that same order, and UnpackRow reads them back by key.
 */
using HSUCF.Communication;
using HSUCF.Communication.SocketServerController;
using O.Common.T2;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Only ReportCode is checked on assignment; the five numeric properties store values exactly
	/// as given.
	/// </summary>
	public class jy_ofarecdividentdiffqryout : LSParamBase
	{
		private int _liquidate_date;
		private int _fund_id;
		private int _market_no;
		private string _report_code;
		private double _sys_value;
		private double _fa_value;
		
		public int LiquidateDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _liquidate_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _liquidate_date = value; }
		}
		
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}
		
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _market_no = value; }
		}
		
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Uses key 206 and limit 32, the same pair as ReportCode in jy_oextfinancemgr_out,
				// and the same as this class's header and UnpackRow.
				CheckString(ref value, AnonyMized.EncryptMized(206), 32);
				_report_code = value; 
			}
		}
		
		public double SysValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _sys_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _sys_value = value; }
		}
		
		public double FaValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fa_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fa_value = value; }
		}
		
		/// <summary>
		/// SysValue and FaValue are both declared with 18 and 2, so the two doubles share one
		/// column format.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(AnonyMized.EncryptMized(12338));
			pack.AddFieldInt(AnonyMized.EncryptMized(78));
			pack.AddFieldInt(AnonyMized.EncryptMized(664));
			pack.AddFieldStr(AnonyMized.EncryptMized(206), 32);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13932), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(12370), 18, 2);
		}
		
		/// <summary>
		/// Must follow PackRowHeader line for line, because the values carry no column names.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_sys_value);
			pack.AddValue(_fa_value);
		}
		
		/// <summary>
		/// Keyed reads, so the order here is free. Fields are set directly, so CheckString is
		/// skipped for the report code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_liquidate_date = unpack.GetInt(AnonyMized.EncryptMized(12338), 0);
			_fund_id = unpack.GetInt(AnonyMized.EncryptMized(78), 0);
			_market_no = unpack.GetInt(AnonyMized.EncryptMized(664), 0);
			_report_code = unpack.GetStr(AnonyMized.EncryptMized(206), "");
			_sys_value = unpack.GetDouble(AnonyMized.EncryptMized(13932), 0);
			_fa_value = unpack.GetDouble(AnonyMized.EncryptMized(12370), 0);
		}
		
		/// <summary>
		/// Only the string needs a starting value; the ints and doubles already start at 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ofarecdividentdiffqryout():base()
		{
			_report_code = "";
		}
	}
}
