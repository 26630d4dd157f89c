/*
 * Builds a request row made of three fields: a list of jy_obizqueryqryin objects packed into one
 * raw field, then an integer, then a string of width 128. Callers fill the list through the
 * getter-only JyObizqueryFuturesQryIn. PackRow turns the list into one value with
 * PackBizObjectList only when it runs, so the list's contents at that moment are what gets packed.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSINPUT_期权业务公共_商品期权保证金可用查询 : LSParamBase
{
	/// <summary>
	/// Readonly and created in the constructor, so callers add items to this one instance and
	/// cannot replace it.
	/// </summary>
	private readonly List<jy_obizqueryqryin> _jy_obizquery_futures_qry_in;

	private int _request_num;

	private string _position_str;

	public List<jy_obizqueryqryin> JyObizqueryFuturesQryIn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_futures_qry_in;
		}
	}

	public int RequestNum
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _request_num;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_request_num = value;
		}
	}

	public string PositionStr
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _position_str;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			CheckString(ref value, StringTable.Get(2004), 128);
			_position_str = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// The raw field is sized 16000000 so the whole packed list fits in one value.
		pack.AddFieldRaw(StringTable.Get(7592), 16000000);
		pack.AddFieldInt(StringTable.Get(7442));
		pack.AddFieldStr(StringTable.Get(2004), 128);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Positional: the packed list fills the raw field declared first in the header.
		pack.AddValue(PackBizObjectList(_jy_obizquery_futures_qry_in));
		pack.AddValue(_request_num);
		pack.AddValue(_position_str);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_期权业务公共_商品期权保证金可用查询()
	{
		_jy_obizquery_futures_qry_in = new List<jy_obizqueryqryin>();
		_position_str = "";
	}
}
