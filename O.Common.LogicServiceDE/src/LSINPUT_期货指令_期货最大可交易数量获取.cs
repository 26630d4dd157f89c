/*
 * Request parameters with one list of zl_oinsavailable_in records. The list is readonly and
 * created once in the constructor, so callers add to AvailableListIn rather than replace it, and
 * PackRow packs it into one raw field.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货最大可交易数量获取: LSParamBase 
	{
		readonly List<zl_oinsavailable_in> _available_list_in;
		public List<zl_oinsavailable_in> AvailableListIn => _available_list_in;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("available_list_in", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this.PackBizObjectList(_available_list_in));
		}
		
		public LSINPUT_期货指令_期货最大可交易数量获取()
		{
			_available_list_in = new List<zl_oinsavailable_in>();
		}
	} // end of class
} // end of namespace
