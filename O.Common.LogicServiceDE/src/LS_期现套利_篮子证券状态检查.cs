/*
 * Sends a list of jy_ocombitradestockcheckin items to a remote logic service and returns a single
 * output object. The input packs the whole list as one raw field. Call takes the first element of
 * the list that CallService returns. The constructor sets the service identity, subsystem,
 * parameter modes and a 60-second timeout.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子证券状态检查)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子证券状态检查)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子证券状态检查: LogicServiceBase<LSINPUT_期现套利_篮子证券状态检查, LSOUTPUT_期现套利_篮子证券状态检查>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子证券状态检查()
		    {
			    Info.FunctionId = 1403022;
			    Info.Name = "期现套利-篮子证券状态检查";
			    Info.SubSystem = (SubSystem)3319;
			    Info.InputParamMode = (ParamMode)1;
			    // OutputParamMode is 1 here, where the services that return lists set 2, and Call
			    // returns one object instead of a list.
			    Info.OutputParamMode = (ParamMode)1;
			    Info.TimeoutSeconds = 60;
		    }
		    /// <summary>
		    /// 调用本逻辑服务
		    /// </summary>
		    /// <param name="input">逻辑服务输入参数</param>
		    /// <param name="companyId">机构id</param>
		    /// <returns>逻辑服务输出结果</returns>
		    public LSOUTPUT_期现套利_篮子证券状态检查 Call(LSINPUT_期现套利_篮子证券状态检查 input, int companyId = -1)
		    {	
			    // Only the first returned row is used. If CallService returns an empty list, the
			    // index throws ArgumentOutOfRangeException.
			    return CallService(input, companyId)[0];
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子证券状态检查)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子证券状态检查 : LSParamBase
	{
		/// <summary>
		/// The list is readonly and created in the constructor. Callers add items through
		/// JyOcombitradestockcheckin before calling Call.
		/// </summary>
		private readonly List<jy_ocombitradestockcheckin> _jy_ocombitradestockcheckin;
		public List<jy_ocombitradestockcheckin> JyOcombitradestockcheckin{get{return _jy_ocombitradestockcheckin;}}
		public override void PackRowHeader(IT2Packer pack)
		{
		    // One raw field carries the serialized list, so PackRow adds exactly one value, even
		    // when the list is empty.
		    pack.AddFieldRaw("jy_ocombitradestockcheckin", 16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this.PackBizObjectList<jy_ocombitradestockcheckin>(_jy_ocombitradestockcheckin));
		}

		/// <summary>构造函数</summary>
		public LSINPUT_期现套利_篮子证券状态检查()
		{
			_jy_ocombitradestockcheckin = new List<jy_ocombitradestockcheckin>();
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子证券状态检查)(只能查询机构)
}
