/*
 * Response parameters with two result lists. UnpackRow reads the raw fields insmodify_out and
 * insmodifyrisk_out from the result set and decodes each into its own readonly list, which the
 * constructor creates so neither list is null after construction.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期货指令_期货指令修改: LSParamBase 
	{
		readonly List<zl_oinsmodify_out> _insmodify_out;
		public List<zl_oinsmodify_out> InsmodifyOut => _insmodify_out;
		readonly List<oinsrisk> _insmodifyrisk_out;
		public List<oinsrisk> InsmodifyriskOut => _insmodifyrisk_out;

		public override void UnpackRow(IT2UnPacker unpack)
		{
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("insmodify_out"), _insmodify_out);
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("insmodifyrisk_out"), _insmodifyrisk_out);
		}
		
		public LSOUTPUT_期货指令_期货指令修改()
		{
			_insmodify_out = new List<zl_oinsmodify_out>();
			_insmodifyrisk_out = new List<oinsrisk>();
		}
	} // end of class
} // end of namespace
