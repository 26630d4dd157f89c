/*
 * Builds the typed call for the top-ten holdings report. The service class fixes the call metadata
 * and hands back the first reply from the inherited CallService. The input class packs four
 * parameters: two integer dates, a fund id list capped at 4000 characters, and a report id. The
 * output class unpacks a response code, two response texts and a list of holding rows. The header
 * and value row are emitted separately and must agree in order, while reply fields are located by
 * name.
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
	// 功能ID：1860102
	// 服务名：标准报表_产品持仓前十大持仓股查询
	// 服务描述：标准报表_产品持仓前十大持仓股查询
	//产品持仓前十大持仓股查询
	public class LS_标准报表_产品持仓前十大持仓股查询: LogicServiceBase<LSINPUT_标准报表_产品持仓前十大持仓股查询,LSOUTPUT_标准报表_产品持仓前十大持仓股查询>
	{
		
		/// <summary>
		/// Records function id, name, subsystem, single-row parameter modes and a 60-second timeout
		/// for the base class to use when the call runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_标准报表_产品持仓前十大持仓股查询()
		{
			this.Info.FunctionId = 1860102;
			this.Info.Name = @"标准报表_产品持仓前十大持仓股查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 同步调用取第一个返回对象，返回结构数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_标准报表_产品持仓前十大持仓股查询 Call(LSINPUT_标准报表_产品持仓前十大持仓股查询 input, int companyId=-1)
		{
			// Forwards companyId as given (default -1) and returns element 0 of the reply
			// collection; later elements are discarded, and an empty collection has no element to
			// return.
			return base.CallService(input, companyId)[0];
		}
	}
		 
	// 服务输入参数
	public class LSINPUT_标准报表_产品持仓前十大持仓股查询: LSParamBase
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
				// CheckString may change the value through the ref parameter; what remains after
				// the check, against the 4000 limit, is what gets stored.
				CheckString(ref value,"LSINPUT_标准报表_产品持仓前十大持仓股查询.FundIdList",4000);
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
		/// Unlike the performance queries, this request has no InterCode column. The header has
		/// four entries: two integers, the 4000-wide fund list, and RptId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.BeginDate");
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.EndDate");
			pack.AddFieldStr("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.FundIdList",4000);
			pack.AddFieldInt("O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.RptId");
		}
		
		/// <summary>
		/// Positional writes: the fourth value lands in the fourth declared column, so this list
		/// and PackRowHeader must change together. Backing fields are used, so unset integers are
		/// sent as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(this._begin_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.BeginDate
			pack.AddValue(this._end_date);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.EndDate
			pack.AddValue(this._fund_id_list);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.FundIdList
			pack.AddValue(this._rpt_id);//O.Common.LogicServiceOP.LSINPUT_标准报表_产品持仓前十大持仓股查询.RptId
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_标准报表_产品持仓前十大持仓股查询()
		{
			// Initialising to an empty string keeps PackRow from sending null when FundIdList was
			// never assigned.
			this._fund_id_list="";
		}
	}
	
	// 服务输出参数
	public class LSOUTPUT_标准报表_产品持仓前十大持仓股查询: LSParamBase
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
				CheckString(ref value,"LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ErrorInfo",1024);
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
				CheckString(ref value,"LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ErrorPathinfo",4000);
				_error_pathinfo = value;
			}
		}
		/// <summary>
		/// 返回数据 List{cx_orptfundstockttop10qry}
		/// </summary>
		private readonly List<cx_orptfundstockttop10qry> _rows;
		public List<cx_orptfundstockttop10qry> Rows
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
			// Status fields are matched by upper-cased qualified names and stored without passing
			// through the setters' CheckString calls.
			_error_no = unpack.GetInt("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ERRORNO");
			_error_info = unpack.GetStr("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ERRORINFO");
			_error_pathinfo = unpack.GetStr("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ERRORPATHINFO");
			// The holding rows arrive as one raw nested block that UnpackBizObjectList decodes
			// into the existing _rows list.
			UnpackBizObjectList<cx_orptfundstockttop10qry>(unpack.GetRaw("O.COMMON.LOGICSERVICEOP.LSOUTPUT_标准报表_产品持仓前十大持仓股查询.ROWS"),_rows);
		}
		#endregion
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_标准报表_产品持仓前十大持仓股查询()
		{
			this._error_info="";
			this._error_pathinfo="";
			// Creating the readonly list here guarantees Rows returns a usable instance from
			// construction onward.
			this._rows=new List<cx_orptfundstockttop10qry>();
		}
	}
}
