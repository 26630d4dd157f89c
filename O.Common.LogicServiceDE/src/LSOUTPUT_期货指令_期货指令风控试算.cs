using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Response parameters with two lists, oinsrisk records and zl_oinsriskcheckdetail_out records.
	/// Each list is created in the constructor and filled by UnpackRow from the raw field of the
	/// same name.
	/// </summary>
	public class LSOUTPUT_期货指令_期货指令风控试算: LSParamBase 
	{
		readonly List<oinsrisk> _insrisk_out_list;
		public List<oinsrisk> InsriskOutList => _insrisk_out_list;
		readonly List<zl_oinsriskcheckdetail_out> _riskdeatil_list_out;
		public List<zl_oinsriskcheckdetail_out> RiskdeatilListOut => _riskdeatil_list_out;

		public override void UnpackRow(IT2UnPacker unpack)
		{
		    // The lists are read in a fixed order: risk records first, then detail records.
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("insrisk_out_list"), _insrisk_out_list);
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("riskdeatil_list_out"), _riskdeatil_list_out);
		}
		
		public LSOUTPUT_期货指令_期货指令风控试算()
		{
			_insrisk_out_list = new List<oinsrisk>();
			_riskdeatil_list_out = new List<zl_oinsriskcheckdetail_out>();
		}
	} // end of class
} // end of namespace
