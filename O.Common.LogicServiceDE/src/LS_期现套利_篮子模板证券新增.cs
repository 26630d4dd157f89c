/*
 * Adds jy_ocombitrademodelstock items through a remote logic service and reads back per-row error
 * results. The caller fills the input's list, then calls Call with an optional company id, and the
 * inherited CallService does the exchange. The input sends the list as one raw field. Output rows
 * give an error number plus message and path strings. The constructor fixes the function id,
 * subsystem, parameter modes and a 60-second timeout.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子模板证券新增)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子模板证券新增)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子模板证券新增: LogicServiceBase<LSINPUT_期现套利_篮子模板证券新增, LSOUTPUT_期现套利_篮子模板证券新增>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子模板证券新增()
		    {
			    Info.FunctionId = 1403005;
			    Info.Name = "期现套利-篮子模板证券新增";
			    Info.SubSystem = (SubSystem)3319;
			    Info.InputParamMode = (ParamMode)1;
			    Info.OutputParamMode = (ParamMode)2;
			    Info.TimeoutSeconds = 60;
		    }
		    /// <summary>
		    /// 调用本逻辑服务
		    /// </summary>
		    /// <param name="input">逻辑服务输入参数</param>
		    /// <param name="companyId">机构id</param>
		    /// <returns>逻辑服务输出结果</returns>
		    public List<LSOUTPUT_期现套利_篮子模板证券新增> Call(LSINPUT_期现套利_篮子模板证券新增 input, int companyId = -1)
		    {	
			    return CallService(input, companyId);
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子模板证券新增)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子模板证券新增 : LSParamBase
	{
		/// <summary>
		/// The list is readonly and never null. Callers add items through JyOcombitradeModelstock
		/// before calling Call.
		/// </summary>
		private readonly List<jy_ocombitrademodelstock> _jy_ocombitrade_modelstock;
		public List<jy_ocombitrademodelstock> JyOcombitradeModelstock{get{return _jy_ocombitrade_modelstock;}}
		public override void PackRowHeader(IT2Packer pack)
		{
		    // Only one field is declared, a raw block holding the serialized list, so PackRow adds
		    // a single value.
		    pack.AddFieldRaw("jy_ocombitrade_modelstock", 16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList serializes every item into that single value, and an empty list is
			// still packed.
			pack.AddValue(this.PackBizObjectList<jy_ocombitrademodelstock>(_jy_ocombitrade_modelstock));
		}

		/// <summary>构造函数</summary>
		public LSINPUT_期现套利_篮子模板证券新增()
		{
			_jy_ocombitrade_modelstock = new List<jy_ocombitrademodelstock>();
		}
	}

	/// <summary>
	/// 输出结构体(期现套利-篮子模板证券新增)(只能查询机构)
	/// </summary>
	public class LSOUTPUT_期现套利_篮子模板证券新增 : LSParamBase
	{
		private string _error_info;
		private string _error_pathinfo;
		public int ErrorNo {get;set;}
		public string ErrorInfo
		{
			get {return _error_info;}
			set
			{
				// The setter sends the value by reference to CheckString with a limit of 1024, and
				// stores whatever the call leaves in it.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			get {return _error_pathinfo;}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Unpacking fills the backing fields directly, so the setter checks are skipped for
			// returned strings.
			ErrorNo = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		/// <summary>构造函数</summary>
		public LSOUTPUT_期现套利_篮子模板证券新增()
		{
			// Both strings start empty rather than null.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子模板证券新增)(只能查询机构)
}
