/*
 * Holds one flat row of nineteen values and moves it to and from the T2 packet interfaces.
 * PackRowHeader declares the columns, each by a numeric field identifier and a type, and PackRow
 * then appends this row's values in that same order. UnpackRow fills the fields back from an
 * unpacker using the same identifiers and a default for each. String setters pass every value
 * through the inherited CheckString together with its field identifier and the width the header
 * gives that column.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
/// <summary>
/// Overrides the three row hooks of LSParamBase, so the base class or its callers decide when the
/// header, the rows and the unpacking run.
/// </summary>
public class jy_odeal_flow_query : LSParamBase
{
	
/// <summary>
/// Each backing field matches one column identifier in PackRowHeader, PackRow and UnpackRow; adding
/// a field means touching all three methods plus the constructor if it is a string or char.
/// </summary>
private int _fund_id;

	
private int _asset_id;

	
private string _stockholder_id;

	
private int _market_no;

	
private string _report_code;

	
private string _stock_name;

	
private int _entrust_direction;

	
private string _out_entrust_direction;

	
private string _account_str;

	
private char _capital_account_type;

	
private double _deal_price;

	
private double _deal_amount;

	
private char _process_status;

	
private int _import_time;

	
private int _deal_date;

	
private string _deal_no;

	
private int _error_no;

	
private string _error_info;

	
private string _strategy_str;

	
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

	
public string StockholderId
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._stockholder_id;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		// The identifier and the length here (12438, 20) are the same pair used for this column in
		// PackRowHeader. Change both together so the setter check and the declared column width
		// stay the same.
		this.CheckString(ref value, 12438, 20);
		this._stockholder_id = value;
	}
}

	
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
		// Same rule as above: 206 with width 32 must match the AddFieldStr call for the report
		// code column.
		this.CheckString(ref value, 206, 32);
		this._report_code = value;
	}
}

	
public string StockName
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._stock_name;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this.CheckString(ref value, 182, 128);
		this._stock_name = value;
	}
}

	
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

	
public string OutEntrustDirection
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._out_entrust_direction;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this.CheckString(ref value, 12872, 64);
		this._out_entrust_direction = value;
	}
}

	
public string AccountStr
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._account_str;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this.CheckString(ref value, 12918, 128);
		this._account_str = value;
	}
}

	
public char CapitalAccountType
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._capital_account_type;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._capital_account_type = value;
	}
}

	
public double DealPrice
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._deal_price;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._deal_price = value;
	}
}

	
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

	
public char ProcessStatus
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._process_status;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._process_status = value;
	}
}

	
public int ImportTime
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._import_time;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._import_time = value;
	}
}

	
public int DealDate
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._deal_date;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._deal_date = value;
	}
}

	
public string DealNo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._deal_no;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this.CheckString(ref value, 12420, 64);
		this._deal_no = value;
	}
}

	
public int ErrorNo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._error_no;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this._error_no = value;
	}
}

	
public string ErrorInfo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._error_info;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		// The widest column in the row, 1024, again mirrored in PackRowHeader; numeric and char
		// setters have no such call and store any value unchanged.
		this.CheckString(ref value, 12582, 1024);
		this._error_info = value;
	}
}

	
public string StrategyStr
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	get
	{
		return this._strategy_str;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	set
	{
		this.CheckString(ref value, 12944, 128);
		this._strategy_str = value;
	}
}

	
/// <summary>
/// Declares column metadata only, no values; a packer that receives the header and then PackRow
/// expects the values in this exact order.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
{
	// Int and char columns carry just an identifier, while string columns also give a width, for
	// example 20 for 12438.
	pack.AddFieldInt(78);
	pack.AddFieldInt(96);
	pack.AddFieldStr(12438, 20);
	pack.AddFieldInt(664);
	pack.AddFieldStr(206, 32);
	pack.AddFieldStr(182, 128);
	pack.AddFieldInt(10104);
	pack.AddFieldStr(12872, 64);
	pack.AddFieldStr(12918, 128);
	pack.AddFieldChar(116);
	// Both double columns pass 20 as the first number after the identifier, and their last numbers
	// differ: 12 for the price column and 4 for the amount column.
	pack.AddFieldDouble(12648, 20, 12);
	pack.AddFieldDouble(1462, 20, 4);
	pack.AddFieldChar(12820);
	pack.AddFieldInt(13050);
	pack.AddFieldInt(12316);
	pack.AddFieldStr(12420, 64);
	pack.AddFieldInt(12852);
	pack.AddFieldStr(12582, 1024);
	pack.AddFieldStr(12944, 128);
}

	
/// <summary>
/// Values are added by position, not by identifier. This sequence must follow PackRowHeader line
/// for line, because swapping two lines here would put values under the wrong columns without any
/// error in this code.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
{
	// The nineteenth value, _strategy_str, closes the row, matching the nineteenth header entry
	// 12944.
	pack.AddValue(this._fund_id);
	pack.AddValue(this._asset_id);
	pack.AddValue(this._stockholder_id);
	pack.AddValue(this._market_no);
	pack.AddValue(this._report_code);
	pack.AddValue(this._stock_name);
	pack.AddValue(this._entrust_direction);
	pack.AddValue(this._out_entrust_direction);
	pack.AddValue(this._account_str);
	pack.AddValue(this._capital_account_type);
	pack.AddValue(this._deal_price);
	pack.AddValue(this._deal_amount);
	pack.AddValue(this._process_status);
	pack.AddValue(this._import_time);
	pack.AddValue(this._deal_date);
	pack.AddValue(this._deal_no);
	pack.AddValue(this._error_no);
	pack.AddValue(this._error_info);
	pack.AddValue(this._strategy_str);
}

	
/// <summary>
/// Each read names its column by identifier, so the statement order here does not need to follow
/// the header. The second argument is the default handed to the unpacker: 0 for ints, 0.0 for
/// doubles, "" for strings and a space for chars.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
{
	this._fund_id = unpack.GetInt(78, 0);
	this._asset_id = unpack.GetInt(96, 0);
	this._stockholder_id = unpack.GetStr(12438, "");
	this._market_no = unpack.GetInt(664, 0);
	this._report_code = unpack.GetStr(206, "");
	this._stock_name = unpack.GetStr(182, "");
	this._entrust_direction = unpack.GetInt(10104, 0);
	this._out_entrust_direction = unpack.GetStr(12872, "");
	this._account_str = unpack.GetStr(12918, "");
	// The char default is a space, the same value the constructor puts in _capital_account_type
	// and _process_status.
	this._capital_account_type = unpack.GetChar(116, ' ');
	this._deal_price = unpack.GetDouble(12648, 0.0);
	this._deal_amount = unpack.GetDouble(1462, 0.0);
	this._process_status = unpack.GetChar(12820, ' ');
	this._import_time = unpack.GetInt(13050, 0);
	this._deal_date = unpack.GetInt(12316, 0);
	this._deal_no = unpack.GetStr(12420, "");
	this._error_no = unpack.GetInt(12852, 0);
	this._error_info = unpack.GetStr(12582, "");
	this._strategy_str = unpack.GetStr(12944, "");
}

	
/// <summary>
/// Gives strings "" and chars a space, the same defaults UnpackRow uses, so a new row and an
/// unpacked row with defaulted fields hold equal values; the numeric fields keep the language
/// default of zero.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public jy_odeal_flow_query()
{
	// Constructor writes go straight to the backing fields, so they skip CheckString.
	this._stockholder_id = "";
	this._report_code = "";
	this._stock_name = "";
	this._out_entrust_direction = "";
	this._account_str = "";
	this._capital_account_type = ' ';
	this._process_status = ' ';
	this._deal_no = "";
	this._error_info = "";
	this._strategy_str = "";
}
}
}
