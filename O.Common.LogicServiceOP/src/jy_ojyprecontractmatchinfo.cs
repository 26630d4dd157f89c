/*
 * Holds one row of the jy_ojyprecontractmatchinfo interface, with four int columns and one char
 * flag, and moves it to and from an IT2Packer or IT2UnPacker through the LSParamBase overrides.
 * PackRowHeader declares the five columns, and PackRow writes the values in that same order.
 * UnpackRow reads them back by name. None of the setters check their values.
 */
using System;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 对应数据交换平台接口：jy_ojyprecontractmatchinfo
	/// </summary>
	public class jy_ojyprecontractmatchinfo :LSParamBase
	{
		private Int32 _update_type;
		public Int32 UpdateType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _update_type;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_update_type = value;}
		}
		private Int32 _ins_id;
		public Int32 InsId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _ins_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_ins_id = value;}
		}
		private Int32 _realdeal_serial_no;
		public Int32 RealdealSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _realdeal_serial_no;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_realdeal_serial_no = value;}
		}
		private Int32 _business_date;
		public Int32 BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _business_date;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_business_date = value;}
		}
		private Char _is_foreignmarket_flag;
		public Char IsForeignmarketFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _is_foreignmarket_flag;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_is_foreignmarket_flag = value;}
		}

		/// <summary>
		/// 按接口打包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// These five columns are matched by position to the values PackRow adds, so any
			// reordering or addition must be mirrored there and in UnpackRow.
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("realdeal_serial_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldChar("is_foreignmarket_flag");
		}

		/// <summary>
		/// 按接口打包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// The fifth value, the char flag, must stay last to line up with the AddFieldChar
			// column declared last in the header.
			pack.AddValue(_update_type);
			pack.AddValue(_ins_id);
			pack.AddValue(_realdeal_serial_no);
			pack.AddValue(_business_date);
			pack.AddValue(_is_foreignmarket_flag);

		}

		/// <summary>
		/// 按接口解包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The second arguments, 0 for ints and ' ' for the char, match the state a new
			// instance starts in.
			_update_type = unpack.GetInt("update_type", 0);
			_ins_id = unpack.GetInt("ins_id", 0);
			_realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
			_business_date = unpack.GetInt("business_date", 0);
			_is_foreignmarket_flag = unpack.GetChar("is_foreignmarket_flag", ' ');

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ojyprecontractmatchinfo()
		{
			// Only the char needs a starting value here; the four int fields already start at 0,
			// the same value UnpackRow passes for them.
			_is_foreignmarket_flag = ' ';
		}
	}
}
