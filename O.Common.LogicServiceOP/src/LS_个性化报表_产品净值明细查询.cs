/*
 * Wraps a remote query for product net-value details across a date range. The input carries a text
 * list of fund ids plus begin and end dates. PackRowHeader declares these as a 4000-wide string
 * and two integers, and PackRow adds the values in the same order. Call passes the input with an
 * optional company id to CallService and returns element [0]. The output's UnpackRow reads an
 * error number, error text, an error path and a raw result_set that is unpacked into a list of
 * cx_ofundassetdetail rows.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_产品净值明细查询 : LogicServiceBase<LSINPUT_个性化报表_产品净值明细查询, LSOUTPUT_个性化报表_产品净值明细查询>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LS_个性化报表_产品净值明细查询()
		{
			// The function's settings are assigned once here, with single-row modes in both
			// directions and a 60-second timeout.
			this.Info.FunctionId = 1860906;
			this.Info.Name = "产品净值明细查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>调用该服务，成功后返回响应数据，失败时抛出异常</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_产品净值明细查询 Call(LSINPUT_个性化报表_产品净值明细查询 input, int companyId = -1)
		{
			// Only element [0] is returned because the output mode is single-row; companyId keeps
			// -1 unless supplied.
			return this.CallService(input, companyId)[0];
		}
	}


	public class LSINPUT_个性化报表_产品净值明细查询 : LSParamBase
	{
		private string _fund_id_list;			///<summary>产品代码列表</summary>
		private int _begin_date;				///<summary>起始日期</summary>
		private int _end_date;					///<summary>截至日期</summary>
		#region 属性
		
		///产品代码列表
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
				// CheckString receives the value by ref along with the field name and a limit of
				// 4000, the same width PackRowHeader declares, so the stored string is whatever
				// CheckString leaves in value.
				this.CheckString(ref value, "fund_id_list", 4000);
				this._fund_id_list = value;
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
		
		///截至日期
		public int EndDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._end_date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._end_date = value;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The string field comes first with width 4000, followed by the two integer dates;
			// PackRow must add values in this same order, or values would be sent under the wrong
			// field names.
			pack.AddFieldStr("fund_id_list", 4000);
			pack.AddFieldInt("begin_date");
			pack.AddFieldInt("end_date");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id_list);
			pack.AddValue(this._begin_date);
			pack.AddValue(this._end_date);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSINPUT_个性化报表_产品净值明细查询()
		{
			// Starting at an empty string means PackRow sends an empty value when FundIdList is
			// never set.
			this._fund_id_list = "";
		}
	}
	
	public class LSOUTPUT_个性化报表_产品净值明细查询 : LSParamBase
	{
		private int _error_no;					///<summary>错误号</summary>
		private string _error_info;				///<summary>错误信息</summary>
		private string _error_pathinfo;			///<summary>错误路径信息</summary>
		private readonly System.Collections.Generic.List<cx_ofundassetdetail> _fundasset_list;///<summary>输出结果对象，证券持仓统计表</summary>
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
		public System.Collections.Generic.List<cx_ofundassetdetail> FundassetList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fundasset_list;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// UnpackRow assigns the error fields directly rather than through the properties, so
			// the CheckString limits in the ErrorInfo and ErrorPathinfo setters apply only to
			// values set through those setters.
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			this.UnpackBizObjectList<cx_ofundassetdetail>(unpack.GetRaw("result_set"), this._fundasset_list);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_产品净值明细查询()
		{
			// Both error strings start empty, so they read as empty until UnpackRow assigns them;
			// the result list is created here once and is later filled by UnpackRow.
			this._error_info = "";
			this._error_pathinfo = "";
			this._fundasset_list = new System.Collections.Generic.List<cx_ofundassetdetail>();
		}
    }
    }
