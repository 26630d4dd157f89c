/*
 * Request parameters for modifying a price-order futures scheme: a single list of update objects,
 * sent as one raw column, with header and row packing kept in step.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输入参数
	///</summary>
	public class LSINPUT_期货策略投资建议_价格单期货埋单方案修改 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[12446]
		private readonly List<jy_ofut_priceadv_scheme_update> _jy_ofut_priceadv_scheme_update;
		
		///<summary>
		///未知业务属性[12446]
		///</summary>
		public List<jy_ofut_priceadv_scheme_update> JyOfutPriceadvSchemeUpdate {
			get {return _jy_ofut_priceadv_scheme_update;}
		}

		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldRaw(12446, 16000000);
		}
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// PackBizObjectList is called even when the list is empty, because the constructor
			// always sets the field to a list.
			pack.AddValue(PackBizObjectList(_jy_ofut_priceadv_scheme_update));
		}
		public LSINPUT_期货策略投资建议_价格单期货埋单方案修改()
		{
			_jy_ofut_priceadv_scheme_update = new List<jy_ofut_priceadv_scheme_update>();
		}
	}
}
