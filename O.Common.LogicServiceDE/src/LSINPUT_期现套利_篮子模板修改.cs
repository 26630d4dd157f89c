/*
 * Carries a list of basket template update records for one call. PackRowHeader declares the list
 * as a single raw column, and PackRow fills that column with the whole list serialized by the base
 * class's PackBizObjectList.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输入参数_期现套利_篮子模板修改
	// </summary>
	public class LSINPUT_期现套利_篮子模板修改 : LSParamBase
	{
		#region Private Members
		
		/// <summary>
		/// Readonly and created in the constructor, so it is never null; callers add records
		/// through the property rather than replacing the list.
		/// </summary>
		private readonly List<jy_ocombitrademodelupdate> _jy_ocombitrademodelupdate;
		
		#endregion
		
		#region Public Properties
		
		public List<jy_ocombitrademodelupdate> JyOcombitrademodelupdate
		{
			get { return _jy_ocombitrademodelupdate; }
		}
		
		#endregion
		
		#region Public Methods
		
		public override void PackRowHeader(IT2Packer pack)
		{
			// 16000000 is passed as the raw column's size argument, the same figure the other list
			// inputs use.
			pack.AddFieldRaw("jy_ocombitrademodelupdate", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			// The entire list goes into one row value, so an empty list still produces one row.
			pack.AddValue(PackBizObjectList<jy_ocombitrademodelupdate>(_jy_ocombitrademodelupdate));
		}
		
		#endregion
		
		#region Constructor
		
		public LSINPUT_期现套利_篮子模板修改()
		{
			_jy_ocombitrademodelupdate = new List<jy_ocombitrademodelupdate>();
		}
		#endregion
	}
}
