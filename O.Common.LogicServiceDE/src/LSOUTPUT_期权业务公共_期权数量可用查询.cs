/*
 * Receives one reply row. UnpackRow reads an error number and two error strings, then decodes a
 * raw field into the readonly list of jy_ooptionenableamountout records, which callers read
 * through JyObizquerySpotEnableAmount. The fields are written directly, so the CheckString limits
 * of 1024 and 4000 in the setters apply only when callers assign through the properties.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSOUTPUT_期权业务公共_期权数量可用查询 : LSParamBase
{
	private int _error_no;

	private string _error_info;

	private string _error_pathinfo;

	private readonly List<jy_ooptionenableamountout> _jy_obizquery_spot_enable_amount;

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

	public List<jy_ooptionenableamountout> JyObizquerySpotEnableAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_spot_enable_amount;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_error_no = unpack.GetInt(StringTable.Get(196));
		_error_info = unpack.GetStr(StringTable.Get(0));
		_error_pathinfo = unpack.GetStr(StringTable.Get(24));
		// The existing list goes to UnpackBizObjectList, which fills it from the raw value.
		UnpackBizObjectList(unpack.GetRaw(StringTable.Get(7874)), _jy_obizquery_spot_enable_amount);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_期权业务公共_期权数量可用查询()
	{
		_error_info = "";
		_error_pathinfo = "";
		// The strings start empty and the list is created here, so nothing reads as null before
		// unpacking.
		_jy_obizquery_spot_enable_amount = new List<jy_ooptionenableamountout>();
	}
}
