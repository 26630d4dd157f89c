/*
 * Holds one dated row of fund trading performance and packs it into, or unpacks it from, T2
 * records. PackRowHeader declares eight columns, including BUSINESS_DATE as an int and NAV,
 * YIELD_RATE and HQSYL as doubles. PackRow writes the fields in the same order, and UnpackRow
 * reads them back by name. The string setters pass each value to CheckString with the width the
 * header declares.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
public class cx_orptfundperformancetrdqry : LSParamBase
{
	public int FundId
	{
		get { return _fund_id;}
		set { _fund_id = value;}
	}
	private int _fund_id;

	public string FundName
	{
		get { return _fund_name;}
		set 
		{
			CheckString(ref value, "FUND_NAME", 256);
			_fund_name = value;
		}
	}
	private string _fund_name;

	public int BusinessDate
	{
		get { return _business_date;}
		set { _business_date = value;}
	}
	private int _business_date;

	public double Nav
	{
		get { return _nav;}
		set { _nav = value;}
	}
	private double _nav;

	public double YieldRate
	{
		get { return _yield_rate;}
		set { _yield_rate = value;}
	}
	private double _yield_rate;

	public string ReportCode
	{
		get { return _report_code;}
		set 
		{
			// The width 32 matches REPORT_CODE in PackRowHeader.
			CheckString(ref value, "REPORT_CODE", 32);
			_report_code = value;
		}
	}
	private string _report_code;

	public string StockName
	{
		get { return _stock_name;}
		set 
		{
			CheckString(ref value, "STOCK_NAME", 128);
			_stock_name = value;
		}
	}
	private string _stock_name;

	public double Hqsyl
	{
		get { return _hqsyl;}
		set { _hqsyl = value;}
	}
	private double _hqsyl;

	/// <summary>
	/// NAV is declared with 18 and 4, while YIELD_RATE and HQSYL use 15 and 8. Keep each string
	/// width equal to its setter's CheckString length.
	/// </summary>
	public override void PackRowHeader(IT2Packer pack)
	{
				pack.AddFieldInt("FUND_ID");
		pack.AddFieldStr("FUND_NAME", 256);
				pack.AddFieldInt("BUSINESS_DATE");
				pack.AddFieldDouble("NAV", 18, 4);
				pack.AddFieldDouble("YIELD_RATE", 15, 8);
		pack.AddFieldStr("REPORT_CODE", 32);
		pack.AddFieldStr("STOCK_NAME", 128);
				pack.AddFieldDouble("HQSYL", 15, 8);
	}

	/// <summary>
	/// Values are matched to header columns by position, so this list must follow PackRowHeader
	/// exactly, with HQSYL last in both.
	/// </summary>
	public override void PackRow(IT2Packer pack)
	{
				pack.AddValue(_fund_id);
		pack.AddValue(_fund_name);
				pack.AddValue(_business_date);
				pack.AddValue(_nav);
				pack.AddValue(_yield_rate);
		pack.AddValue(_report_code);
		pack.AddValue(_stock_name);
				pack.AddValue(_hqsyl);
	}
	/// <summary>
	/// Lookups are by column name, with 0 or "" as the fallback argument. Assigning the fields
	/// directly skips the CheckString calls in the setters.
	/// </summary>
	public override void UnpackRow(IT2UnPacker unpack)
	{
				_fund_id = unpack.GetInt("FUND_ID", 0);
		_fund_name = unpack.GetStr("FUND_NAME", "");
				_business_date = unpack.GetInt("BUSINESS_DATE", 0);
				_nav = unpack.GetDouble("NAV", 0);
				_yield_rate = unpack.GetDouble("YIELD_RATE", 0);
		_report_code = unpack.GetStr("REPORT_CODE", "");
		_stock_name = unpack.GetStr("STOCK_NAME", "");
				_hqsyl = unpack.GetDouble("HQSYL", 0);
	}

	/// <summary>
	/// Gives the three string fields the same "" value UnpackRow uses as a default, so PackRow does
	/// not receive null for fields that were never set.
	/// </summary>
	public cx_orptfundperformancetrdqry()
	{
		_fund_name = "";
		_report_code = "";
		_stock_name = "";
	}

}

}
