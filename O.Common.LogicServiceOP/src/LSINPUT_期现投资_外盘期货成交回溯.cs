/*
 * An input that carries a list of records instead of scalar fields. Callers fill the list through
 * its getter, and PackRow serializes the whole list into the one raw field declared in
 * PackRowHeader.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_期现投资_外盘期货成交回溯 : LSParamBase
	{
		private readonly List<jy_ofutspot_outfuturedealqryres> _jy_oforeignfutdeal_list;

		public List<jy_ofutspot_outfuturedealqryres> JyOforeignfutdealList
		{
			get
			{
				return _jy_oforeignfutdeal_list;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oforeignfutdeal_list", 16000000);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList<jy_ofutspot_outfuturedealqryres>(_jy_oforeignfutdeal_list));
		}

		public LSINPUT_期现投资_外盘期货成交回溯()
		{
			// The field is readonly and set here, so the getter never returns null.
			_jy_oforeignfutdeal_list = new List<jy_ofutspot_outfuturedealqryres>();
		}
	}
}
