/*
 * Input object that carries a capital account id and a begin and end date for the sync service.
 * All three are plain ints. PackRowHeader declares the three fields and PackRow adds their values
 * in the same order, so adding a field means touching both methods at the same position. Nothing
 * here compares BeginDate with EndDate, so whatever ints are set are sent unchanged.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
	public class LSINPUT_期现投资_出入金同步 : LSParamBase
	{
		private int _capital_account_id;
		private int _begin_date;
		private int _end_date;
		/// <summary>
		/// 资金账号
		/// </summary>
		public int CapitalAccountId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _capital_account_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _capital_account_id = value; }
		}
		/// <summary>
		/// 开始日期
		/// </summary>
		public int BeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _begin_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _begin_date = value; }
		}
		/// <summary>
		/// 结束日期
		/// </summary>
		public int EndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _end_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _end_date = value; }
		}
		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("capital_account_id");
            pack.AddFieldInt("begin_date");
            // Third and last header field; the matching value is _end_date, added last in PackRow.
            pack.AddFieldInt("end_date");
		}

		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_capital_account_id);
			pack.AddValue(_begin_date);
			// Order here mirrors the header exactly: account id, begin date, end date.
			pack.AddValue(_end_date);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_出入金同步()
		{
		}
	}
}
