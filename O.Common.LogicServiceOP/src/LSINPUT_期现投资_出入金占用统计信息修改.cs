/*
 * Input object that sends a fund id and a list of rows to the packer. PackRowHeader declares the
 * two fields and PackRow supplies their values in the same order, so the two methods must change
 * together. The list is created once and is only exposed through a getter, so callers fill RowsIn
 * in place.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP {
	public class LSINPUT_期现投资_出入金占用统计信息修改 : LSParamBase
	{
		private int _fund_id;
		private readonly List<oiocashoccupyinfo_out> _rows_in;
		/// <summary>
		/// 基金代码
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}
		/// <summary>
		/// 多行
		/// </summary>
		public List<oiocashoccupyinfo_out> RowsIn 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _rows_in;}
		}
		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("fund_id");
			pack.AddFieldRaw("rows_in", 16000000);
		}

		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			// AddValue names no field, so position alone ties a value to its field: fund_id first,
			// then the result of PackBizObjectList over the list.
			pack.AddValue(PackBizObjectList<oiocashoccupyinfo_out>(_rows_in));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_出入金占用统计信息修改()
		{
			// Created here so RowsIn is never null; an empty list is still packed and sent.
			_rows_in = new List<oiocashoccupyinfo_out>();
		}
	}
}
