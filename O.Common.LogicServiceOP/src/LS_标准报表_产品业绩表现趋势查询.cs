/*
 * Issues the trend version of the product performance report as a typed request. The service class
 * carries fixed call metadata, and the input class packs five parameters into one row. The output
 * class decodes a response code, two response texts and a list of trend rows. Control passes from
 * Call into the inherited CallService, which relies on these packing and unpacking overrides. The
 * column header and the value row are written separately and depend on matching order, while reply
 * fields are matched by name.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core;
using System.Runtime.CompilerServices;
using O.Common.Public;
using O.Common.T2;
 
namespace O.Common.LogicServiceOP
{
	// 生成T2服务调用代码块 
	// 功能ID：1860107
	// 服务名：标准报表_产品业绩表现趋势查询
	// 服务描述：标准报表_产品业绩表现趋势查询
	//产品业绩表现趋势查询
	public class LS_标准报表_产品业绩表现趋势查询: LogicServiceBase<LSINPUT_标准报表_产品业绩表现趋势查询,LSOUTPUT_标准报表_产品业绩表现趋势查询>
	{
		
		/// <summary>
		/// Configures this instance before any call: function id, name, subsystem, single-row modes
		/// in both directions, and a 60-second timeout consumed by the base class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_标准报表_产品业绩表现趋势查询()
		{
			this.Info.FunctionId = 1860107;
			this.Info.Name = @"标准报表_产品业绩表现趋势查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 同步调用取第一个返回对象，返回结构数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_标准报表_产品业绩表现趋势查询 Call(LSINPUT_标准报表_产品业绩表现趋势查询 input, int companyId=-1)
		{
			// Returns only the first object produced by CallService, with companyId forwarded as
			// given (default -1). A reply with no objects leaves nothing at index 0.
			return base.CallService(input, companyId)[0];
		}
	}
		 
	// 服务输入参数
	public class LSINPUT_标准报表_产品业绩表现趋势查询: LSParamBase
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
		/// 根据指标涨跌幅计算标志 Int32
		/// </summary>
		private Int32 _inter_code;
		public Int32 InterCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _inter_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _inter_code = value; }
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
				// The value passes through CheckString by reference, with the 4000 limit and the
				// qualified field name, before it reaches the field.
				CheckString(ref value,"LSINPUT_标准报表_产品业绩表现趋势查询.FundIdList",4000);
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
		/// Five columns are declared here; InterCode sits third, between the two dates and the fund
		/// list. The fund list column width of 4000 equals the setter's limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.BeginDate");
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.EndDate");
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.InterCode");
			pack.AddFieldStr("O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.FundIdList",4000);
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.RptId");
		}
		
		/// <summary>
		/// Values go out as BeginDate, EndDate, InterCode, FundIdList, RptId, the same sequence as
		/// the header. Adding a field to only one of the two methods would shift every later value
		/// under the wrong column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(this._begin_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.BeginDate
			pack.AddValue(this._end_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.EndDate
			pack.AddValue(this._inter_code);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.InterCode
			pack.AddValue(this._fund_id_list);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.FundIdList
			pack.AddValue(this._rpt_id);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品业绩表现趋势查询.RptId
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_标准报表_产品业绩表现趋势查询()
		{
			// An unset fund list is therefore sent as an empty string, while the three integers
			// default to 0.
			this._fund_id_list="";
		}
	}
	
	// 服务输出参数
	public class LSOUTPUT_标准报表_产品业绩表现趋势查询: LSParamBase
	{
		/// <summary>
		/// 响应码 Int32
		/// </summary>
		private Int32 _error_no;
		public Int32 ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		/// <summary>
		/// 响应信息 String
		/// </summary>
		private string _error_info;
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value,"LSOUTPUT_标准报表_产品业绩表现趋势查询.ErrorInfo",1024);
				_error_info = value;
			}
		}
		/// <summary>
		/// 响应详细 String
		/// </summary>
		private string _error_pathinfo;
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value,"LSOUTPUT_标准报表_产品业绩表现趋势查询.ErrorPathinfo",4000);
				_error_pathinfo = value;
			}
		}
		/// <summary>
		/// 返回数据 List{cx_orptfundperformancetrdqry}
		/// </summary>
		private readonly List<cx_orptfundperformancetrdqry> _rows;
		public List<cx_orptfundperformancetrdqry> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _rows;}
		}
		
		#region UNPACK
		/// <summary>
		///  UnPack单行数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The three status fields are taken by upper-cased qualified name and assigned to
			// backing fields, bypassing the 1024 and 4000 checks in the ErrorInfo and
			// ErrorPathinfo setters.
			_error_no = unpack.GetInt("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品业绩表现趋势查询.ERRORNO");
			_error_info = unpack.GetStr("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品业绩表现趋势查询.ERRORINFO");
			_error_pathinfo = unpack.GetStr("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品业绩表现趋势查询.ERRORPATHINFO");
			// The trend rows are carried as a raw nested block and decoded into the list that
			// already exists in _rows.
			UnpackBizObjectList<cx_orptfundperformancetrdqry>(unpack.GetRaw("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品业绩表现趋势查询.ROWS"),_rows);
		}
		#endregion
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_标准报表_产品业绩表现趋势查询()
		{
			this._error_info="";
			this._error_pathinfo="";
			// _rows is created once here and never reassigned, so callers can hold the Rows
			// reference across unpacking.
			this._rows=new List<cx_orptfundperformancetrdqry>();
		}
	}
}
