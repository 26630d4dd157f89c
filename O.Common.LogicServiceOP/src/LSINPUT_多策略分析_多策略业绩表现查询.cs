/*
 * Holds five integer request parameters of one query and writes them into a T2 packer. This is the
 * same date range, fund and report fields as the other requests, plus inter_code. PackRowHeader
 * names the five int fields, and PackRow supplies their current values in the same order, so the
 * two methods together describe one row.
 */
using System.Runtime.CompilerServices;
using HSUCF.Core.Func;
using HSUCF.Com.Busi;
using HSUCF.Com.Busi.LogicService;
using HSUCF.InfraCtrl.Net;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Request parameter set. The constructor assigns nothing, so any property left unset keeps the
	/// int default and is packed as 0.
	/// </summary>
	public class LSINPUT_多策略分析_多策略业绩表现查询 : LSParamBase
	{
		#region T2字段描述
		///<summary>开始日期YYYYMMDD</summary>
		///<remarks>参数类型 int 参数长度 9 是否可以为空 false</remarks>
		private int _begin_date; 
		///<summary>结束日期YYYYMMDD</summary>
		///<remarks>参数类型 int 参数长度 9 是否可以为空 false</remarks>
		private int _end_date; 
		///<summary>产品ID</summary>
		///<remarks>参数类型 int 参数长度 9 是否可以为空 false</remarks>
		private int _fund_id; 
		///<summary>报表ID,0市值表现,1 本年收益,2 累计收益,3 年化收益,4 累计日净值,5 贡献度</summary>
		///<remarks>参数类型 int 参数长度 9 是否可以为空 false</remarks>
		private int _rpt_id; 
		///<summary>跨期标的代码;-1 本金,0收益总额;-2业绩风险(历年曲线用);-3累计日净值;-4面 值类去权后的累计日净值</summary>
		///<remarks>参数类型 int 参数长度 9 是否可以为空 false</remarks>
		private int _inter_code; 
		#endregion
		
        /// <summary>开始日期YYYYMMDD</summary>
        public int BeginDate
        { 
        	// NoInlining stops the JIT from inlining this accessor. The value is stored and
        	// returned with no range or format check, so a date not in YYYYMMDD form still reaches
        	// the packer.
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _begin_date;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _begin_date = value; } 
        }
        /// <summary>结束日期YYYYMMDD</summary>
        public int EndDate
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _end_date;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _end_date = value; } 
        }
        /// <summary>产品ID</summary>
        public int FundId
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _fund_id;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _fund_id = value; } 
        }
        /// <summary>报表ID,0市值表现,1 本年收益,2 累计收益,3 年化收益,4 累计日净值,5 贡献度</summary>
        public int RptId
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _rpt_id;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _rpt_id = value; } 
        }
        /// <summary>跨期标的代码;-1 本金,0收益总额;-2业绩风险(历年曲线用);-3累计日净值;-4面 值类去权后的累计日净值</summary>
        public int InterCode
        { 
        	// Negative codes are plain ints and pass through unchanged. An unset InterCode goes
        	// out as 0, which is itself one of the listed codes rather than a "not set" marker.
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _inter_code;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _inter_code = value; } 
        }
		
		/// <summary>
		/// Declares the row layout as five int fields, with inter_code last.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{ 
			pack.AddFieldInt(@"begin_date");
			pack.AddFieldInt(@"end_date");
			pack.AddFieldInt(@"fund_id");
			pack.AddFieldInt(@"rpt_id");
			pack.AddFieldInt(@"inter_code");
		}
		
		/// <summary>
		/// Values are matched to the header by position only, so the order must stay begin_date,
		/// end_date, fund_id, rpt_id, inter_code. Adding a field means adding it at the same
		/// position in both methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{ 
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_rpt_id);
			pack.AddValue(_inter_code);
		}
		
		/// <summary>
		/// Only calls the base constructor, so every field starts at 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_多策略分析_多策略业绩表现查询() : base()
		{
		}
	}
}
