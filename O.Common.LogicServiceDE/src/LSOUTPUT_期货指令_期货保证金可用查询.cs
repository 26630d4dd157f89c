/*
 * Response parameters: UnpackRow treats the unpacker as an IT2ResultSet, reads the raw field
 * futuenablecash_out and decodes it into the readonly list exposed as FutuenablecashOut.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期货指令_期货保证金可用查询: LSParamBase 
	{
		readonly List<zl_oinsfutuenablecash_out> _futuenablecash_out;
		public List<zl_oinsfutuenablecash_out> FutuenablecashOut => _futuenablecash_out;

		public override void UnpackRow(IT2UnPacker unpack)
		{
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("futuenablecash_out"), _futuenablecash_out);
		}
		
		public LSOUTPUT_期货指令_期货保证金可用查询()
		{
			_futuenablecash_out = new List<zl_oinsfutuenablecash_out>();
		}
	} // end of class
} // end of namespace
