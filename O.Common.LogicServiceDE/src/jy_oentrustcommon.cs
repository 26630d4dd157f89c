/*
 * Carries two single-character flags, entrust_launch_type and risk_warning_interactive, as one T2
 * row: they are declared as char columns, written in the same order and read back by name.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	public class jy_oentrustcommon : LSParamBase
	{
		private char _entrust_launch_type;
		private char _risk_warning_interactive;
		public char EntrustLaunchType
		{
			get
			{
				return this._entrust_launch_type;
			}
			set
			{
				this._entrust_launch_type = value;
			}
		}
		public char RiskWarningInteractive
		{
			get
			{
				return this._risk_warning_interactive;
			}
			set
			{
				this._risk_warning_interactive = value;
			}
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldChar("entrust_launch_type");
			pack.AddFieldChar("risk_warning_interactive");
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._entrust_launch_type);
			pack.AddValue(this._risk_warning_interactive);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// A missing column reads as a space, the same value the constructor sets, so an unset
			// flag is ' ' and not '\0'.
			this._entrust_launch_type = unpack.GetChar("entrust_launch_type", ' ');
			this._risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
		}
		public jy_oentrustcommon()
		{
			this._entrust_launch_type = ' ';
			this._risk_warning_interactive = ' ';
		}
	}
}
