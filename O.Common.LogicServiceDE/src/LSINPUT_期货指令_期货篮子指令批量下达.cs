/*
 * Request parameters for the basket batch-issue service: a priority integer, a one-character flag
 * and a list of futures instruction objects. PackRowHeader declares three columns and PackRow
 * writes the values in the same order, so a new field must be added to both methods at the same
 * position.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输入参数
	///</summary>
	public class LSINPUT_期货指令_期货篮子指令批量下达 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[3151]
		private int _ins_priority;
		///未知业务属性[925]
		private char _risk_warning_interactive;
		///期货指令下达json输入集合
		private readonly List<zl_ofutinsdirect> _direct_list_in;
		
		///<summary>
		///未知业务属性[3151]
		///</summary>
		public int InsPriority {
			get {return _ins_priority;}
			set {_ins_priority = value;}
		}
		///<summary>
		///未知业务属性[925]
		///</summary>
		public char RiskWarningInteractive {
			get {return _risk_warning_interactive;}
			set {_risk_warning_interactive = value;}
		}
		///<summary>
		///期货指令下达json输入集合
		///</summary>
		public List<zl_ofutinsdirect> DirectListIn {
			// Getter only: callers add items to the list the constructor creates rather than
			// replacing it.
			get {return _direct_list_in;}
		}

		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt(16466);
			pack.AddFieldChar(4830);
			pack.AddFieldRaw(16494, 16000000);
		}
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_ins_priority);
			pack.AddValue(_risk_warning_interactive);
			// The whole list is packed into the single raw column declared last in PackRowHeader.
			pack.AddValue(PackBizObjectList(_direct_list_in));
		}
		public LSINPUT_期货指令_期货篮子指令批量下达()
		{
			_risk_warning_interactive = ' ';
			_direct_list_in = new List<zl_ofutinsdirect>();
		}
	}
}
