/*
 * Carries a list of basket template records to add in one call. PackRowHeader declares a single
 * raw column, and PackRow fills it with the whole list serialized by PackBizObjectList from the
 * base class.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输入参数_期现套利_篮子模板增加
	// </summary>
	public class LSINPUT_期现套利_篮子模板增加 : LSParamBase
	{
		#region Private Members
		
		/// <summary>
		/// The wire column name, jy_ocombitrade_model, follows this field's name rather than the
		/// element type's name.
		/// </summary>
		private readonly List<jy_ocombitrademodel> _jy_ocombitrade_model;
		
		#endregion
		
		#region Public Properties
		
		public List<jy_ocombitrademodel> JyOcombitradeModel
		{
			get { return _jy_ocombitrade_model; }
		}
		
		#endregion
		
		#region Public Methods
		
		public override void PackRowHeader(IT2Packer pack)
		{
			// The raw column is declared with size argument 16000000, like the other list inputs.
			pack.AddFieldRaw("jy_ocombitrade_model", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			// The whole list is packed as one value, so an empty list still yields one row.
			pack.AddValue(PackBizObjectList<jy_ocombitrademodel>(_jy_ocombitrade_model));
		}
		
		#endregion
		
		#region Constructor
		
		public LSINPUT_期现套利_篮子模板增加()
		{
			_jy_ocombitrade_model = new List<jy_ocombitrademodel>();
		}
		#endregion
	}
}
