/*
 * Holds one row of four columns, COMPANY_ID, ACCOUNT, BROKER_ID and CAPITAL_ACCOUNT_TYPE, and
 * moves it through the LSParamBase row hooks. PackRowHeader declares the columns and their types,
 * PackRow appends the field values in the same sequence, and UnpackRow fills the fields back in by
 * column name. The constructor gives each field the same value that UnpackRow passes as its
 * fallback.
 */
using HSUCF.Communication;
using HSUCF.Core;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
public class jy_opbt_capitalaccountstr_in : LSParamBase
{
	#region Pack/Unpack相关

	private int _company_id;
	private string _account_str;
	private int _broker_id;
	private char _capital_account_type;
	public int CompanyId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _company_id; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _company_id = value; }
	}
	//ACCOUNT
	public string AccountStr
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _account_str; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"ACCOUNT",128); _account_str = value; }
	}
	//BROKER_ID
	public int BrokerId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _broker_id; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _broker_id = value; }
	}
	//CAPITAL_ACCOUNT_TYPE
	public char CapitalAccountType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _capital_account_type; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _capital_account_type = value; }
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldInt("COMPANY_ID");
		pack.AddFieldStr("ACCOUNT",128);
		pack.AddFieldInt("BROKER_ID");
		pack.AddFieldChar("CAPITAL_ACCOUNT_TYPE");
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// AddValue takes no column name, so each value lands in the column declared at the same
		// position in PackRowHeader. Adding, removing or reordering a field means changing both
		// methods together.
		pack.AddValue(_company_id);
		pack.AddValue(_account_str);
		pack.AddValue(_broker_id);
		pack.AddValue(_capital_account_type);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Reads go by column name, so their order does not matter here. The second argument is the
		// fallback: 0 for ints, an empty string, or a space for the char.
		_company_id = unpack.GetInt("COMPANY_ID",0);
		_account_str = unpack.GetStr("ACCOUNT","");
		_broker_id = unpack.GetInt("BROKER_ID",0);
		_capital_account_type = unpack.GetChar("CAPITAL_ACCOUNT_TYPE",' ');
	}
	#endregion

	#region 构造函数
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public jy_opbt_capitalaccountstr_in()
	{
		// The string and char are assigned directly, so CheckString does not run on these starting
		// values. _company_id and _broker_id keep the language default 0, which matches
		// UnpackRow's fallback.
		this._account_str = "";
		this._capital_account_type = ' ';
	}
	#endregion
}
}
