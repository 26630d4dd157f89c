/*
 * Holds one row of four values (three integers and one string) for a logic-service call, and moves
 * it to and from a packed message. The properties read and write the private fields. PackRowHeader
 * declares the field layout, PackRow writes this object's values into that layout, and UnpackRow
 * fills the fields back from a received row by field name. The constructor resets the base-class
 * call state and gives the string field an empty starting value.
 */
using HSUCF.Communication;
using O.Common.Public;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
public class jy_oextfinancemgr_currents_out: LSParamBase
{
	// 流水号
	private int _serial_no;
	// 操作日期
	private int _operate_date;
	// 操作类型
	private int _action_in;
	// 备注
	private string _remark;

	/// <summary>流水号</summary>
	public int SerialNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _serial_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _serial_no = value; }
	}
	/// <summary>操作日期</summary>
	public int OperateDate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _operate_date; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _operate_date = value; }
	}
	/// <summary>操作类型</summary>
	public int ActionIn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _action_in; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _action_in = value; }
	}
	/// <summary>备注</summary>
	public string Remark
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _remark; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				// The value is passed by ref so CheckString can replace it before it is stored;
				// 256 is the same width that PackRowHeader declares for remark.
				CheckString(ref value, "remark", 256);
				_remark = value; 
			}
	}

#region 打包/解包
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// Declares the row layout. PackRow must add values in exactly this order: serial_no,
		// operate_date, action_in, remark.
		pack.AddFieldInt("serial_no");
		pack.AddFieldInt("operate_date");
		pack.AddFieldInt("action_in");
		pack.AddFieldStr("remark", 256);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Values are added without names, so their positions must match the header; reordering one
		// list without the other would misalign the row.
		pack.AddValue(_serial_no);
		pack.AddValue(_operate_date);
		pack.AddValue(_action_in);
		pack.AddValue(_remark);
	}	// end of PackRow

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Fields are read by name and assigned directly, which bypasses the CheckString step in
		// the Remark setter.
		_serial_no = unpack.GetInt("serial_no", 0);
		_operate_date = unpack.GetInt("operate_date", 0);
		_action_in = unpack.GetInt("action_in", 0);
		_remark = unpack.GetStr("remark", "");
	}	// end of UnpackRow
#endregion

#region 构造函数、析构函数
	[MethodImpl(MethodImplOptions.NoInlining)]
	public jy_oextfinancemgr_currents_out()
	{
		// Resets the inherited call-state members so a new instance starts as not yet called.
		curLSID = 0;
		isCallResultOK = false;
		hasCall = false;
	
		_remark = "";
	}	// end of jy_oextfinancemgr_currents_out
#endregion
}
}
