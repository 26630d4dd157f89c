/*
 * Calls a remote logic service that takes no input and returns a list of output rows. The
 * constructor sets the service's identity, subsystem, parameter modes and a 60-second timeout.
 * Call passes a null input and the company id to the inherited CallService. Each returned row
 * reads a row count and one raw block, which UnpackBizObjectList expands into that row's list of
 * jy_ocombitrademodelinfo items.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子模板查询)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子模板查询)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子模板查询: LogicServiceBase<LSINPUT_期现套利_篮子模板查询, LSOUTPUT_期现套利_篮子模板查询>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子模板查询()
		    {
			    Info.FunctionId = 1403004;
			    Info.Name = "期现套利-篮子模板查询";
			    Info.SubSystem = (SubSystem)3319;
			    // The services in this namespace that send input rows set InputParamMode to 1, but
			    // this one uses 0.
			    Info.InputParamMode = (ParamMode)0;
			    Info.OutputParamMode = (ParamMode)2;
			    Info.TimeoutSeconds = 60;
		    }
		    /// <summary>
		    /// 调用本逻辑服务
		    /// </summary>
		    /// <param name="companyId">机构id</param>
		    /// <returns>逻辑服务输出结果</returns>
		    public List<LSOUTPUT_期现套利_篮子模板查询> Call(int companyId = -1)
		    {	
			    // The input class packs no fields, so no input object is built and null is passed.
			    // The default companyId of -1 goes to CallService unchanged.
			    return CallService(null, companyId);
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子模板查询)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子模板查询 : LSParamBase
	{
		public override void PackRowHeader(IT2Packer pack)
		{
		}
		public override void PackRow(IT2Packer pack)
		{
		}
	}

	/// <summary>
	/// 输出结构体(期现套利-篮子模板查询)(只能查询机构)
	/// </summary>
	public class LSOUTPUT_期现套利_篮子模板查询 : LSParamBase
	{
		public int RowCount {get;set;}
		private readonly List<jy_ocombitrademodelinfo> _jy_ocombitrade_model_info;
		public List<jy_ocombitrademodelinfo> JyOcombitradeModelInfo{get{return _jy_ocombitrade_model_info;}}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			RowCount = unpack.GetInt("row_count");
			// Items are appended to the readonly list created in the constructor, so callers read
			// them through JyOcombitradeModelInfo and the list is never null.
			UnpackBizObjectList<jy_ocombitrademodelinfo>(unpack.GetRaw("jy_ocombitrade_model_info"), _jy_ocombitrade_model_info);
		}

		/// <summary>构造函数</summary>
		public LSOUTPUT_期现套利_篮子模板查询()
		{
			_jy_ocombitrade_model_info = new List<jy_ocombitrademodelinfo>();
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子模板查询)(只能查询机构)
}
