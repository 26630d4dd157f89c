/*
 * Holds one row of seven columns, from FUND_ID to ACCOUNT, and converts it with the same three
 * LSParamBase hooks as jy_opbt_capitalaccountstr_in. It repeats that class's ACCOUNT, BROKER_ID
 * and CAPITAL_ACCOUNT_TYPE columns with matching types and the same 128 width for ACCOUNT.
 * PackRowHeader fixes the column list, PackRow appends values in that exact sequence, and
 * UnpackRow reads each column back by name. Only the two string setters pass through CheckString;
 * the ints and chars are stored as given.
 */
using HSUCF.Communication;
using HSUCF.Core;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
public class jy_opbt_capitalaccountstr_out : LSParamBase
{
	#region Pack/Unpack相关

	private int _fund_id;
	private string _capital_account_no;
	private int _default_asset;
	private char _capital_account_type;
	private char _capital_account_liq_type;
	private int _broker_id;
	private string _account_str;
	public int FundId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _fund_id; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _fund_id = value; }
	}
	//CAPITAL_ACCOUNT_NO
	public string CapitalAccountNo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _capital_account_no; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"CAPITAL_ACCOUNT_NO",128); _capital_account_no = value; }
	}
	//DEFAULT_ASSET
	public int DefaultAsset
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _default_asset; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _default_asset = value; }
	}
	//CAPITAL_ACCOUNT_TYPE
	public char CapitalAccountType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _capital_account_type; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _capital_account_type = value; }
	}
	//CAPITAL_ACCOUNT_LIQ_TYPE
	public char CapitalAccountLiqType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _capital_account_liq_type; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _capital_account_liq_type = value; }
	}
	//BROKER_ID
	public int BrokerId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _broker_id; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _broker_id = value; }
	}
	//ACCOUNT
	public string AccountStr
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _account_str; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"ACCOUNT",128); _account_str = value; }
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// Three column types are used: int for FUND_ID, DEFAULT_ASSET and BROKER_ID, a 128-wide
		// string for CAPITAL_ACCOUNT_NO and ACCOUNT, and a single char for CAPITAL_ACCOUNT_TYPE
		// and CAPITAL_ACCOUNT_LIQ_TYPE.
		pack.AddFieldInt("FUND_ID");
		pack.AddFieldStr("CAPITAL_ACCOUNT_NO",128);
		pack.AddFieldInt("DEFAULT_ASSET");
		pack.AddFieldChar("CAPITAL_ACCOUNT_TYPE");
		pack.AddFieldChar("CAPITAL_ACCOUNT_LIQ_TYPE");
		pack.AddFieldInt("BROKER_ID");
		pack.AddFieldStr("ACCOUNT",128);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Values are matched to columns by position. For example, _account_str is the seventh
		// value, so it fills ACCOUNT, the seventh column declared. The two char values sit side by
		// side, so swapping them would exchange CAPITAL_ACCOUNT_TYPE and CAPITAL_ACCOUNT_LIQ_TYPE
		// with no type mismatch to reveal it.
		pack.AddValue(_fund_id);
		pack.AddValue(_capital_account_no);
		pack.AddValue(_default_asset);
		pack.AddValue(_capital_account_type);
		pack.AddValue(_capital_account_liq_type);
		pack.AddValue(_broker_id);
		pack.AddValue(_account_str);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Each read names its column and supplies a fallback: 0 for ints, an empty string for
		// strings and a space for chars. These match what the constructor gives a field that is
		// never set.
		_fund_id = unpack.GetInt("FUND_ID",0);
		_capital_account_no = unpack.GetStr("CAPITAL_ACCOUNT_NO","");
		_default_asset = unpack.GetInt("DEFAULT_ASSET",0);
		_capital_account_type = unpack.GetChar("CAPITAL_ACCOUNT_TYPE",' ');
		_capital_account_liq_type = unpack.GetChar("CAPITAL_ACCOUNT_LIQ_TYPE",' ');
		_broker_id = unpack.GetInt("BROKER_ID",0);
		_account_str = unpack.GetStr("ACCOUNT","");
	}
	#endregion

	#region 构造函数
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public jy_opbt_capitalaccountstr_out()
	{
		// Only the string and char fields are seeded here. _fund_id, _default_asset and _broker_id
		// already start at 0 by language default. The strings are assigned directly, so
		// CheckString is not applied to these starting values.
		this._capital_account_no = "";
		this._capital_account_type = ' ';
		this._capital_account_liq_type = ' ';
		this._account_str = "";
	}
	#endregion
}
}
