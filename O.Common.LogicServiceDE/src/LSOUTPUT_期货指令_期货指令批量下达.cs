/*
 * Response parameters holding two lists, one of oinsrisk records and one of
 * zl_ofutinsdealdetail_out records. UnpackRow decodes each list from its own named raw field of
 * the result set.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期货指令_期货指令批量下达: LSParamBase 
	{
		readonly List<oinsrisk> _insrisk_list_out;
		public List<oinsrisk> InsriskListOut => _insrisk_list_out;
		readonly List<zl_ofutinsdealdetail_out> _insdealdetail_list_out;
		public List<zl_ofutinsdealdetail_out> InsdealdetailListOut => _insdealdetail_list_out;

		public override void UnpackRow(IT2UnPacker unpack)
		{
		    // Each list is filled from the raw field with the name given here, so renaming a field
		    // means changing this string too.
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("insrisk_list_out"), _insrisk_list_out);
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("insdealdetail_list_out"), _insdealdetail_list_out);
		}
		
		public LSOUTPUT_期货指令_期货指令批量下达()
		{
			_insrisk_list_out = new List<oinsrisk>();
			_insdealdetail_list_out = new List<zl_ofutinsdealdetail_out>();
		}
	} // end of class
} // end of namespace
