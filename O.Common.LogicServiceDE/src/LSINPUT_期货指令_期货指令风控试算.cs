/*
 * Request parameters made of an int priority and a list of zl_ofutinsriskprecheck_in records.
 * PackRowHeader declares them as int then raw, and PackRow writes them in the same order.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货指令风控试算: LSParamBase 
	{
		/// <summary>
		/// Defaults to 0, since the constructor leaves it unset.
		/// </summary>
		int _ins_priority;
		public int InsPriority
		{
			get { return _ins_priority; }
			set { _ins_priority = value; }
		}
		readonly List<zl_ofutinsriskprecheck_in> _riskprecheck_list_in;
		public List<zl_ofutinsriskprecheck_in> RiskprecheckListIn => _riskprecheck_list_in;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("ins_priority");
			pack.AddFieldRaw("riskprecheck_list_in", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_ins_priority);
			pack.AddValue(this.PackBizObjectList(_riskprecheck_list_in));
		}
		
		public LSINPUT_期货指令_期货指令风控试算()
		{
			_riskprecheck_list_in = new List<zl_ofutinsriskprecheck_in>();
		}
	} // end of class
} // end of namespace
