/*
 * Single-row input with one string column, fund_id_list, capped at 4000 in both the setter check
 * and the packed header. It starts empty, so a fresh object packs empty text.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_股指期货套保监控_股指期货套保监控查询 : LSParamBase 
	{
		private string _fund_id_list;

		public string FundIdList
		{
			get { return _fund_id_list; }
			set
			{
				CheckString(ref value, "fund_id_list", 4000);
				_fund_id_list = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("fund_id_list", 4000);
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id_list);
		}

		public LSINPUT_股指期货套保监控_股指期货套保监控查询()
		{
			this._fund_id_list = "";
		}
	}
}
