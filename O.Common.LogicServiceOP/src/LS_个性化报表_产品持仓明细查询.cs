/*
 * Wraps a remote query for product holding details. The input carries a text list of products and
 * a report code string, plus three integers: a begin date, a report type and a day count.
 * PackRowHeader declares these five fields with string widths of 4000 and 32, and PackRow adds the
 * values in the same order. Call sends the input with an optional company id through CallService
 * and returns element [0]. The output's UnpackRow reads an error number, error text and an error
 * path, and unpacks the raw result_set into a list of cx_ocustomrptfundstock rows exposed by
 * FundstockList.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_产品持仓明细查询 : LogicServiceBase<LSINPUT_个性化报表_产品持仓明细查询, LSOUTPUT_个性化报表_产品持仓明细查询>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LS_个性化报表_产品持仓明细查询()
		{
			// Settings are fixed at construction: single-row input and output and a 60-second
			// timeout.
			this.Info.FunctionId = 1860905;
			this.Info.Name = "产品持仓明细查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>调用该服务，成功后返回响应数据，失败时抛出异常</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_产品持仓明细查询 Call(LSINPUT_个性化报表_产品持仓明细查询 input, int companyId = -1)
		{
			// The single-row output mode is why only element [0] is returned; companyId is -1
			// unless the caller passes one.
			return this.CallService(input, companyId)[0];
		}
	}


	public class LSINPUT_个性化报表_产品持仓明细查询 : LSParamBase
	{
		private string _fund_id_list;			///<summary>产品列表</summary>
		private string _report_code;			///<summary>OLAP码表类</summary>
		private int _begin_date;				///<summary>起始日期</summary>
		private int _dimclass_id;				///<summary>报表类型</summary>
		private int _day_count;					///<summary>天数</summary>
		#region 属性
		
		///产品列表
		public string FundIdList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id_list;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// CheckString gets the value by ref with the limit 4000, matching the width
				// declared for fund_id_list, so the stored text is whatever CheckString leaves in
				// value.
				this.CheckString(ref value, "fund_id_list", 4000);
				this._fund_id_list = value;
			}
		}
		
		///OLAP码表类
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._report_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit here is 32, matching the width PackRowHeader gives report_code; a
				// change to one width should be mirrored in the other.
				this.CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}
		
		///起始日期
		public int BeginDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._begin_date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._begin_date = value;
			}
		}
		
		///报表类型
		public int DimclassId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dimclass_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._dimclass_id = value;
			}
		}
		
		///天数
		public int DayCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._day_count;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._day_count = value;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The two strings, with widths 4000 and 32, come first and the three integers follow;
			// these widths repeat the CheckString limits, and PackRow adds values in this exact
			// order.
			pack.AddFieldStr("fund_id_list", 4000);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("begin_date");
			pack.AddFieldInt("dimclass_id");
			pack.AddFieldInt("day_count");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id_list);
			pack.AddValue(this._report_code);
			pack.AddValue(this._begin_date);
			pack.AddValue(this._dimclass_id);
			pack.AddValue(this._day_count);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSINPUT_个性化报表_产品持仓明细查询()
		{
			// Both strings start empty, so an input with only its integer fields set still packs
			// an empty string for each text field.
			this._fund_id_list = "";
			this._report_code = "";
		}
	}
	
	public class LSOUTPUT_个性化报表_产品持仓明细查询 : LSParamBase
	{
		private int _error_no;					///<summary>错误号</summary>
		private string _error_info;				///<summary>错误信息</summary>
		private string _error_pathinfo;			///<summary>错误路径信息</summary>
		private readonly System.Collections.Generic.List<cx_ocustomrptfundstock> _fundstock_list;///<summary>输出结果对象，证券持仓统计表</summary>
		#region 属性
		
		///错误号
		public int ErrorNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._error_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._error_no = value;
			}
		}
		
		///错误信息
		public string ErrorInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._error_info;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "error_info", 1024);
				this._error_info = value;
			}
		}
		
		///错误路径信息
		public string ErrorPathinfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._error_pathinfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "error_pathinfo", 4000);
				this._error_pathinfo = value;
			}
		}
		
		///输出结果对象，证券持仓统计表
		public System.Collections.Generic.List<cx_ocustomrptfundstock> FundstockList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fundstock_list;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The error fields are written straight to their backing fields, so the CheckString
			// limits of 1024 and 4000 in the setters do not run on values read from the reply.
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			// The raw result_set is unpacked into the list created in the constructor, which
			// FundstockList exposes without a setter.
			this.UnpackBizObjectList<cx_ocustomrptfundstock>(unpack.GetRaw("result_set"), this._fundstock_list);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_产品持仓明细查询()
		{
			// The error strings start empty until UnpackRow assigns them, and the list instance
			// made here is the one UnpackRow fills.
			this._error_info = "";
			this._error_pathinfo = "";
			this._fundstock_list = new System.Collections.Generic.List<cx_ocustomrptfundstock>();
		}
    }
    }
