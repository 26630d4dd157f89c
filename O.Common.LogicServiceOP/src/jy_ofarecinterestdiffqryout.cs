/*
 * Holds one row of eight values (a liquidation date, fund and market numbers, a report code, two
 * amounts, and a subject number and name) and moves it to and from a T2 packet. PackRowHeader
 * declares the columns, then PackRow appends this object's values in the same positional order,
 * while UnpackRow fills the fields back by column name. The three string setters pass each value
 * through the base class CheckString together with a limit equal to that column's declared width.
 */
using System.Data;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_ofarecinterestdiffqryout : LSParamBase
	{
		private int _liquidate_date;
		public int LiquidateDate
		{
			get { return _liquidate_date;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _liquidate_date = value;}
		}

		private int _fund_id;
		public int FundId
		{
			get { return _fund_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value;}
		}

		private int _market_no;
		public int MarketNo
		{
			get { return _market_no;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value;}
		}

		private string _report_code;
		public string ReportCode
		{
			get { return _report_code;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "ReportCode", 32);  _report_code = value;}
		}

		private double _sys_value;
		public double SysValue
		{
			get { return _sys_value;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sys_value = value;}
		}

		private double _fa_value;
		public double FaValue
		{
			get { return _fa_value;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fa_value = value;}
		}

		private string _fa_subject_no;
		public string FaSubjectNo
		{
			get { return _fa_subject_no;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "FaSubjectNo", 128);  _fa_subject_no = value;}
		}

		private string _fa_subject_name;
		public string FaSubjectName
		{
			get { return _fa_subject_name;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "FaSubjectName", 128);  _fa_subject_name = value;}
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("LIQUIDATE_DATE" );
			pack.AddFieldInt("FUND_ID" );
			pack.AddFieldInt("MARKET_NO" );
			pack.AddFieldStr("REPORT_CODE", 32 );
			// Both amounts are declared 18 wide with 2 decimals, while the backing fields are
			// unrestricted doubles.
			pack.AddFieldDouble ("SYS_VALUE", 18, 2 );
			pack.AddFieldDouble ("FA_VALUE", 18, 2 );
			pack.AddFieldStr("FA_SUBJECT_NO", 128 );
			pack.AddFieldStr("FA_SUBJECT_NAME", 128 );


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue ( _liquidate_date);
			pack.AddValue ( _fund_id);
			pack.AddValue ( _market_no);
			pack.AddValue ( _report_code);
			pack.AddValue ( _sys_value);
			pack.AddValue ( _fa_value);
			pack.AddValue ( _fa_subject_no);
			pack.AddValue ( _fa_subject_name);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_liquidate_date =unpack.GetInt("LIQUIDATE_DATE",0);
			_fund_id =unpack.GetInt("FUND_ID",0);
			_market_no =unpack.GetInt("MARKET_NO",0);
			_report_code =unpack.GetStr("REPORT_CODE","");
			_sys_value =unpack.GetDouble("SYS_VALUE",0);
			_fa_value =unpack.GetDouble("FA_VALUE",0);
			_fa_subject_no =unpack.GetStr("FA_SUBJECT_NO","");
			_fa_subject_name =unpack.GetStr("FA_SUBJECT_NAME","");


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofarecinterestdiffqryout() : base()
		{
			_report_code="";
			_fa_subject_no="";
			_fa_subject_name="";
		}
	}
}
