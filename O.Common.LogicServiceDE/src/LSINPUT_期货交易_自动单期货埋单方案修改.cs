/*
 * Request parameters for LS_期货交易_自动单期货埋单方案修改. PackRowHeader declares one raw field, lsgroup, and
 * PackRow fills it with the whole jy_ofut_autoadv_scheme_update list packed as a single value.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货交易_自动单期货埋单方案修改: LSParamBase
	{
		private readonly List<jy_ofut_autoadv_scheme_update> _jy_ofut_autoadv_scheme_update;
		public List<jy_ofut_autoadv_scheme_update> JyOfutAutoadvSchemeUpdate
		{
			get { return _jy_ofut_autoadv_scheme_update; }
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("lsgroup",16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList(_jy_ofut_autoadv_scheme_update));
		}
		public LSINPUT_期货交易_自动单期货埋单方案修改()
		{
			// The list is never null, and the property has no setter, so callers add records to
			// this instance.
			_jy_ofut_autoadv_scheme_update = new List<jy_ofut_autoadv_scheme_update>();
		}
	}
}
