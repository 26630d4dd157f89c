/*
 * Sends a batch of jy_ocombitrademodelstockupdate items to a remote logic service and reads back
 * error results. Callers fill the input's list in place, then Call hands the input and a company
 * id to the inherited CallService. The input packs the whole list as one raw field. Each returned
 * row is unpacked into an error number, an error message and path text. The constructor sets the
 * function id, subsystem, parameter modes and a 60-second timeout.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子模板证券修改)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子模板证券修改)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子模板证券修改: LogicServiceBase<LSINPUT_期现套利_篮子模板证券修改, LSOUTPUT_期现套利_篮子模板证券修改>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子模板证券修改()
		    {
			    Info.FunctionId = 1403007;
			    Info.Name = "期现套利-篮子模板证券修改";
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
		    public List<LSOUTPUT_期现套利_篮子模板证券修改> Call(LSINPUT_期现套利_篮子模板证券修改 input, int companyId = -1)
		    {	
			    return CallService(input, companyId);
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子模板证券修改)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子模板证券修改 : LSParamBase
	{
		/// <summary>
		/// The list is readonly and created in the constructor, so it is never null. Callers fill
		/// it through JyOcombitradeModelstockUpdate instead of replacing it.
		/// </summary>
		private readonly List<jy_ocombitrademodelstockupdate> _jy_ocombitrade_modelstock_update;
		public List<jy_ocombitrademodelstockupdate> JyOcombitradeModelstockUpdate{get{return _jy_ocombitrade_modelstock_update;}}
		public override void PackRowHeader(IT2Packer pack)
		{
		    // Declares a single raw field for the whole list, so PackRow adds exactly one matching
		    // value.
		    pack.AddFieldRaw("jy_ocombitrade_modelstock_update", 16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList turns the entire list into that one value. An empty list still
			// produces a value for the declared field.
			pack.AddValue(this.PackBizObjectList<jy_ocombitrademodelstockupdate>(_jy_ocombitrade_modelstock_update));
		}

		/// <summary>构造函数</summary>
		public LSINPUT_期现套利_篮子模板证券修改()
		{
			_jy_ocombitrade_modelstock_update = new List<jy_ocombitrademodelstockupdate>();
		}
	}

	/// <summary>
	/// 输出结构体(期现套利-篮子模板证券修改)(只能查询机构)
	/// </summary>
	public class LSOUTPUT_期现套利_篮子模板证券修改 : LSParamBase
	{
		private string _error_info;
		private string _error_pathinfo;
		public int ErrorNo {get;set;}
		public string ErrorInfo
		{
			get {return _error_info;}
			set
			{
				// CheckString receives the value by reference, with the field name and a limit of
				// 1024. Whatever it leaves in value is what gets stored.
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
			ErrorNo = unpack.GetInt("error_no");
			// Server values are written straight into the backing fields, so the CheckString
			// limits in the setters do not run during unpacking.
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		/// <summary>构造函数</summary>
		public LSOUTPUT_期现套利_篮子模板证券修改()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子模板证券修改)(只能查询机构)
}
