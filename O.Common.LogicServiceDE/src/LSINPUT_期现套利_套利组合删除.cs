/*
 * Packs a request whose only content is a list of yh_oarbicombi objects, sent as one raw field.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSINPUT_期现套利_套利组合删除
/// </summary>
public class LSINPUT_期现套利_套利组合删除 : LSParamBase {
	/// <summary>
	/// There is no setter, so callers fill this list in place before the call.
	/// </summary>
	readonly List<yh_oarbicombi> _rows;
	public List<yh_oarbicombi> Rows { get { return _rows; } }

	/// <see cref="LSINPUT_期现套利_套利组合删除()"/>
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldRaw("yh_oarbicombi",16000000);
	}
	/// <see cref="LSINPUT_期现套利_套利组合删除()"/>
	public override void PackRow(IT2Packer pack)
	{
		// PackBizObjectList turns the whole list into the single value for that raw field.
		pack.AddValue(PackBizObjectList(_rows));
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法,初始化了列表类型
	/// </summary>
	public LSINPUT_期现套利_套利组合删除()
	{
		_rows = new List<yh_oarbicombi>();
	}
	#endregion
}
}
