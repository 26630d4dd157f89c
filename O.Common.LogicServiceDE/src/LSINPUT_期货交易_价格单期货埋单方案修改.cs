/*
 * Carries a list of jy_ofut_priceadv_scheme_update objects as the input of the 价格单期货埋单方案修改 call.
 * The header declares a single raw field, and PackRow fills it with the whole list serialized by
 * PackBizObjectList.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货交易_价格单期货埋单方案修改.bp
	/// 
	/// </summary>
	public class LSINPUT_期货交易_价格单期货埋单方案修改 : LSParamBase
	{
		
		private readonly List<jy_ofut_priceadv_scheme_update> _jy_ofut_priceadv_scheme_update;
		
		/// <summary>
		/// There is no setter, so callers add items to this list in place instead of assigning a
		/// new one.
		/// </summary>
		public List<jy_ofut_priceadv_scheme_update> JyOfutPriceadvSchemeUpdate
		{
			get
			{
				return this._jy_ofut_priceadv_scheme_update;
			}
		}
		
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("142377473", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList<jy_ofut_priceadv_scheme_update>(this._jy_ofut_priceadv_scheme_update));
		}
		
        /// <summary>
        /// 构造函数,同时对数组分配内存
        /// </summary>
		public LSINPUT_期货交易_价格单期货埋单方案修改()
			: base()
		{
		    _jy_ofut_priceadv_scheme_update = new List<jy_ofut_priceadv_scheme_update>();
		}
	}
}
