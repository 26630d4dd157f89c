/*
 * Input object that carries a fund id and one date, both plain ints, for the report query service.
 * PackRowHeader declares fund_id and then begin_date. PackRow adds the two values in that same
 * order. Since AddValue takes no field name, a value's position is the only thing that links it to
 * its field.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
	public class LSINPUT_期现投资_出入金占用统计报表查询 : LSParamBase
	{
		private int _fund_id;
		private int _begin_date;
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
		/// 查询日期
		/// </summary>
		public int BeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _begin_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _begin_date = value; }
		}
		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("begin_date");
		}

		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			// Must stay second so it lines up with begin_date in PackRowHeader.
			pack.AddValue(_begin_date);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_出入金占用统计报表查询()
		{
		}
	}
}
