/*
 * Receives one reply row. UnpackRow reads an error number and two error strings, then decodes a
 * raw field into the readonly list of jy_obizqueryoptionenabledeposit records. This is the same
 * field layout and field names as the other deposit reply in this namespace. UnpackRow assigns the
 * fields directly, so the 1024 and 4000 CheckString limits apply only to property assignments.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSOUTPUT_期权业务公共_期权保证金可用查询 : LSParamBase
{
	private int _error_no;

	private string _error_info;

	private string _error_pathinfo;

	private readonly List<jy_obizqueryoptionenabledeposit> _jy_obizquery_option_enable_deposit;

	public int ErrorNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _error_no;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_error_no = value;
		}
	}

	public string ErrorInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _error_info;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			CheckString(ref value, StringTable.Get(0), 1024);
			_error_info = value;
		}
	}

	public string ErrorPathinfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _error_pathinfo;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			CheckString(ref value, StringTable.Get(24), 4000);
			_error_pathinfo = value;
		}
	}

	public List<jy_obizqueryoptionenabledeposit> JyObizqueryOptionEnableDeposit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_option_enable_deposit;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_error_no = unpack.GetInt(StringTable.Get(196));
		_error_info = unpack.GetStr(StringTable.Get(0));
		_error_pathinfo = unpack.GetStr(StringTable.Get(24));
		// The existing list instance is passed so that UnpackBizObjectList fills it with the
		// decoded records.
		UnpackBizObjectList(unpack.GetRaw(StringTable.Get(7650)), _jy_obizquery_option_enable_deposit);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_期权业务公共_期权保证金可用查询()
	{
		_error_info = "";
		_error_pathinfo = "";
		// The strings start empty and the list exists from construction, so callers can read every
		// property before UnpackRow runs.
		_jy_obizquery_option_enable_deposit = new List<jy_obizqueryoptionenabledeposit>();
	}
}
