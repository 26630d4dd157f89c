/*
 * Carries the four integer inputs of the end-of-term net value query as one row for the T2 packer.
 * PackRowHeader declares the column names and PackRow then adds the values, so the two are called
 * in that order and must be kept in step.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_个性化报表_期末累计单位净值分析查询 : LSParamBase
	{
		/// <summary>
		/// Each of these ints starts at 0 until its setter runs, and no range check is made, so an
		/// unset field is packed as 0.
		/// </summary>
		private int _end_date;
		private int _fund_id;
		private int _rpt_id;
		private int _business_date;
		public int EndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._end_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._end_date = value;
			}
		}
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		public int RptId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rpt_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._rpt_id = value;
			}
		}
		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._business_date = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("rpt_id");
			pack.AddFieldInt("business_date");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values follow the header order end_date, fund_id, rpt_id, business_date; changing
			// the order in one method and not the other would put values under the wrong names.
			pack.AddValue(this._end_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._rpt_id);
			pack.AddValue(this._business_date);
		}
	}
}
