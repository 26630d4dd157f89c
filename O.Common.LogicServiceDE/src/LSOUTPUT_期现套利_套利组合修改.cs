using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSOUTPUT_期现套利_套利组合修改
/// </summary>
public class LSOUTPUT_期现套利_套利组合修改 : LSParamBase {
	/// <see cref="LSOUTPUT_期现套利_套利组合修改()"/>
	public override void UnpackRow(IT2UnPacker unpack)
	{
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法
	/// </summary>
	public LSOUTPUT_期现套利_套利组合修改()
	{
	}
	#endregion
}
}
