/*
 * Provides the typed call for the product holdings report. The service class sets fixed call
 * metadata and returns the first reply from CallService. The input class packs four parameters
 * (two integer dates, a fund id list capped at 4000 characters, and a report id) into one row. Its
 * header and value row must list those fields in the same order.
 */
using System;
using HSUCF.Communication;
using HSUCF.Core;
using System.Runtime.CompilerServices;
using O.Common.Public;
using O.Common.T2;
 
namespace O.Common.LogicServiceOP
{
	// 生成T2服务调用代码块 
	// 功能ID：1860101
	// 服务名：标准报表_产品持仓查询
	// 服务描述：标准报表_产品持仓查询
	//产品持仓查询
	public class LS_标准报表_产品持仓查询: LogicServiceBase<LSINPUT_标准报表_产品持仓查询,LSOUTPUT_标准报表_产品持仓查询>
	{
		
		/// <summary>
		/// Sets function id, name, subsystem, single-row modes and a 60-second timeout, which the
		/// base class applies on every call through this instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_标准报表_产品持仓查询()
		{
			this.Info.FunctionId = 1860101;
			this.Info.Name = @"标准报表_产品持仓查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 同步调用取第一个返回对象，返回结构数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_标准报表_产品持仓查询 Call(LSINPUT_标准报表_产品持仓查询 input, int companyId=-1)
		{
			// Only element 0 of the reply collection reaches the caller, and companyId is passed
			// on unchanged (default -1).
			return base.CallService(input, companyId)[0];
		}
	}
		 
	// 服务输入参数
	public class LSINPUT_标准报表_产品持仓查询: LSParamBase
	{
		/// <summary>
		/// 度量开始日期 Int32
		/// </summary>
		private Int32 _begin_date;
		public Int32 BeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _begin_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _begin_date = value; }
		}
		/// <summary>
		/// 度量结束日期 Int32
		/// </summary>
		private Int32 _end_date;
		public Int32 EndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _end_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _end_date = value; }
		}
		/// <summary>
		/// 基金ID列表 String
		/// </summary>
		private string _fund_id_list;
		public string FundIdList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id_list; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value is handed to CheckString by ref with a 4000 limit and stored only
				// after that call returns.
				CheckString(ref value,"LSINPUT_标准报表_产品持仓查询.FundIdList",4000);
				_fund_id_list = value;
			}
		}
		/// <summary>
		/// 报告ID Int32
		/// </summary>
		private Int32 _rpt_id;
		public Int32 RptId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _rpt_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _rpt_id = value; }
		}
		
		/// <summary>
		/// Declares BeginDate, EndDate, FundIdList (width 4000) and RptId, in the order PackRow
		/// must follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.BeginDate");
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.EndDate");
			pack.AddFieldStr("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.FundIdList",4000);
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.RptId");
		}
		
		/// <summary>
		/// Because values carry no names, swapping two lines here without swapping them in
		/// PackRowHeader would pair each value with the other's column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(this._begin_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.BeginDate
			pack.AddValue(this._end_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.EndDate
			pack.AddValue(this._fund_id_list);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.FundIdList
			pack.AddValue(this._rpt_id);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓查询.RptId
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_标准报表_产品持仓查询()
		{
			// An unset fund list is sent as an empty string rather than null.
			this._fund_id_list="";
		}
	}
}
