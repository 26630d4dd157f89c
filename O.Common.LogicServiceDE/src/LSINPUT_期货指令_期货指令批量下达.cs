/*
 * Request parameters for a batch of zl_ofutinsdirect records plus a priority and a risk-warning
 * flag. PackRowHeader declares int, char and raw fields, and PackRow adds the three values in that
 * same order, so a new field needs matching edits in both methods.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货指令批量下达: LSParamBase 
	{
		/// <summary>
		/// Not set in the constructor, so it is sent as 0 unless assigned.
		/// </summary>
		int _ins_priority;
		public int InsPriority
		{
			get { return _ins_priority; }
			set { _ins_priority = value; }
		}
		char _risk_warning_interactive;
		public char RiskWarningInteractive
		{
			get { return _risk_warning_interactive; }
			set { _risk_warning_interactive = value; }
		}
		readonly List<zl_ofutinsdirect> _direct_list_in;
		public List<zl_ofutinsdirect> DirectListIn => _direct_list_in;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("ins_priority");
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldRaw("direct_list_in", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_ins_priority);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(this.PackBizObjectList(_direct_list_in));
		}
		
		public LSINPUT_期货指令_期货指令批量下达()
		{
			// A space is the default flag value, not '\0'.
			_risk_warning_interactive = ' ';
			_direct_list_in = new List<zl_ofutinsdirect>();
		}
	} // end of class
} // end of namespace
