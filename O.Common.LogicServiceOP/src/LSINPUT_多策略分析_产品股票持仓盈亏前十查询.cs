/*
 * Holds the four integer request parameters of one query and writes them into a T2 packer. Callers
 * set the properties. PackRowHeader names four int fields, and PackRow supplies their current
 * values in the same order, so the two methods together describe one row.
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
	/// int default and is packed as 0: a call with only FundId set sends begin_date 0, end_date 0
	/// and rpt_id 0.
	/// </summary>
	public class LSINPUT_多策略分析_产品股票持仓盈亏前十查询 : LSParamBase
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
		
		/// <summary>
		/// Declares the row layout as four int fields, using the lowercase wire names rather than
		/// the property names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{ 
			pack.AddFieldInt(@"begin_date");
			pack.AddFieldInt(@"end_date");
			pack.AddFieldInt(@"fund_id");
			pack.AddFieldInt(@"rpt_id");
		}
		
		/// <summary>
		/// AddValue takes no field name, so values line up with the header by position only. The
		/// order here must stay begin_date, end_date, fund_id, rpt_id; swapping two lines would
		/// send, for example, the end date under begin_date.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{ 
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_rpt_id);
		}
		
		/// <summary>
		/// Only calls the base constructor, so every field starts at 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_多策略分析_产品股票持仓盈亏前十查询() : base()
		{
		}
	}
}
