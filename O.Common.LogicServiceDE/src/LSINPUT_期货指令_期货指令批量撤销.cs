/*
 * Request parameters holding a list of cancel-batch records whose type comes from the
 * O.Common.LogicServiceOP namespace. PackRow packs the whole list into the single raw field
 * declared by PackRowHeader.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货指令_期货指令批量撤销: LSParamBase 
	{
		readonly List<O.Common.LogicServiceOP.zl_oinscancelbatch> _inscancelbatch_list;
		public List<O.Common.LogicServiceOP.zl_oinscancelbatch> InscancelbatchList => _inscancelbatch_list;

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("inscancelbatch_list", 16000000);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this.PackBizObjectList(_inscancelbatch_list));
		}
		
		public LSINPUT_期货指令_期货指令批量撤销()
		{
			_inscancelbatch_list = new List<O.Common.LogicServiceOP.zl_oinscancelbatch>();
		}
	} // end of class
} // end of namespace
