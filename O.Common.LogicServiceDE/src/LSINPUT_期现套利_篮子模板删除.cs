/*
 * Carries a list of basket template identifier records for one call. PackRowHeader declares the
 * list as one raw column, and PackRow writes the whole list into it through the base class's
 * PackBizObjectList.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输入参数_期现套利_篮子模板删除
	// </summary>
	public class LSINPUT_期现套利_篮子模板删除 : LSParamBase
	{
		#region Private Members
		
		/// <summary>
		/// Created once in the constructor and readonly, so callers fill it through
		/// JyOcombimodelparamId instead of assigning a new list.
		/// </summary>
		private readonly List<jy_ocombimodelparam_id> _jy_ocombimodelparam_id;
		
		#endregion
		
		#region Public Properties
		
		public List<jy_ocombimodelparam_id> JyOcombimodelparamId
		{
			get { return _jy_ocombimodelparam_id; }
		}
		
		#endregion
		
		#region Public Methods
		
		public override void PackRowHeader(IT2Packer pack)
		{
			// The wire name here must match what the service expects; the raw size argument is
			// 16000000.
			pack.AddFieldRaw("jy_ocombimodelparam_id", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			// One call serializes every record in the list into this single value.
			pack.AddValue(PackBizObjectList<jy_ocombimodelparam_id>(_jy_ocombimodelparam_id));
		}
		
		#endregion
		
		#region Constructor
		
		public LSINPUT_期现套利_篮子模板删除()
		{
			_jy_ocombimodelparam_id = new List<jy_ocombimodelparam_id>();
		}
		#endregion
	}
}
