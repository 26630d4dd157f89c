/*
 * Receives one reply row. UnpackRow reads an error number and two error strings, then expands a
 * raw field into the readonly list of jy_obizqueryabnormalfuturesentrust records. UnpackRow
 * assigns the backing fields directly, so the CheckString limits in the setters (1024 and 4000)
 * apply only when callers assign through the properties.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSOUTPUT_期权业务公共_各节点个股期权异常委托查询 : LSParamBase
{
	private int _error_no;

	private string _error_info;

	private string _error_pathinfo;

	private readonly List<jy_obizqueryabnormalfuturesentrust> _jy_obizquery_abnormal_futures_entrust;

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
			// The ErrorInfo setter limits the text to 1024 and ErrorPathinfo to 4000; both go
			// through CheckString by ref.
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

	public List<jy_obizqueryabnormalfuturesentrust> JyObizqueryAbnormalFuturesEntrust
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_abnormal_futures_entrust;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_error_no = unpack.GetInt(StringTable.Get(196));
		_error_info = unpack.GetStr(StringTable.Get(0));
		_error_pathinfo = unpack.GetStr(StringTable.Get(24));
		// The raw value is passed with the existing list, which UnpackBizObjectList fills with the
		// decoded records.
		UnpackBizObjectList(unpack.GetRaw(StringTable.Get(7468)), _jy_obizquery_abnormal_futures_entrust);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_期权业务公共_各节点个股期权异常委托查询()
	{
		_error_info = "";
		_error_pathinfo = "";
		// The strings start empty and the list is created here, so a reader sees no nulls before
		// UnpackRow runs.
		_jy_obizquery_abnormal_futures_entrust = new List<jy_obizqueryabnormalfuturesentrust>();
	}
}
