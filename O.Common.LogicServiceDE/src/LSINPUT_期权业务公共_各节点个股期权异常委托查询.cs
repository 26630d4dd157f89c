/*
 * Holds the five input values of one request and writes them as a single T2 row. PackRowHeader
 * declares four integer fields and one string field of width 128, and PackRow then adds the values
 * in that same order. AddValue takes no field name, so each value is matched to a header field
 * only by position. Changing the order in one method without the other would pair values with the
 * wrong field names.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSINPUT_期权业务公共_各节点个股期权异常委托查询 : LSParamBase
{
	private int _company_id;

	private int _out_time;

	private int _broker_id;

	private int _request_num;

	private string _position_str;

	public int CompanyId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _company_id;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_company_id = value;
		}
	}

	public int OutTime
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _out_time;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_out_time = value;
		}
	}

	public int BrokerId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _broker_id;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_broker_id = value;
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
			// CheckString gets the value by ref, so it may change it before it is stored; 128
			// matches the width this field has in PackRowHeader.
			CheckString(ref value, StringTable.Get(2004), 128);
			_position_str = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldInt(StringTable.Get(2070));
		pack.AddFieldInt(StringTable.Get(7422));
		pack.AddFieldInt(StringTable.Get(2094));
		pack.AddFieldInt(StringTable.Get(7442));
		pack.AddFieldStr(StringTable.Get(2004), 128);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// The order must match the header: four ints first, then the position string last.
		pack.AddValue(_company_id);
		pack.AddValue(_out_time);
		pack.AddValue(_broker_id);
		pack.AddValue(_request_num);
		pack.AddValue(_position_str);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_期权业务公共_各节点个股期权异常委托查询()
	{
		// Starts as an empty string, so PackRow has a string to add even if PositionStr was never
		// set; the int fields stay 0 unless assigned.
		_position_str = "";
	}
}
