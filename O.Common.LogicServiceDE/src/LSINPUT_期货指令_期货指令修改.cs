/*
 * Request parameters carrying a risk-warning flag and a list of zl_ofutinsmodify_in records.
 * PackRowHeader declares a char field and then a raw field, and PackRow adds the values in that
 * same order.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货指令修改: LSParamBase 
	{
		char _risk_warning_interactive;
		public char RiskWarningInteractive
		{
			get { return _risk_warning_interactive; }
			set { _risk_warning_interactive = value; }
		}
		readonly List<zl_ofutinsmodify_in> _insmodify_in;
		public List<zl_ofutinsmodify_in> InsmodifyIn => _insmodify_in;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldRaw("insmodify_in", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(this.PackBizObjectList(_insmodify_in));
		}
		
		public LSINPUT_期货指令_期货指令修改()
		{
			// Starts as a space rather than '\0', so a space is sent unless the caller sets the
			// flag.
			_risk_warning_interactive = ' ';
			_insmodify_in = new List<zl_ofutinsmodify_in>();
		}
	} // end of class
} // end of namespace
