/*
 * Request parameters for a service call: callers fill AcctassetInList, then PackRowHeader declares
 * a single raw field and PackRow writes the whole list into it as one packed value.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货保证金可用查询: LSParamBase 
	{
		readonly List<zl_oinsacctasset_in> _acctasset_in_list;
		public List<zl_oinsacctasset_in> AcctassetInList => _acctasset_in_list;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("accasset_in_list", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this.PackBizObjectList(_acctasset_in_list));
		}
		
		public LSINPUT_期货指令_期货保证金可用查询()
		{
			_acctasset_in_list = new List<zl_oinsacctasset_in>();
		}
	} // end of class
} // end of namespace
