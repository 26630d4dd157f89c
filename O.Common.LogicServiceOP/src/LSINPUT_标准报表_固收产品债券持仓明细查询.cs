/*
 * Holds the three integer parameters of the bond holding detail query and writes them to a packer,
 * PackRowHeader declaring the field names and PackRow then adding the values.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_标准报表_固收产品债券持仓明细查询 : LSParamBase
	{
		#region 属性

		private int _end_date;
		/// <summary> 日期 </summary>
		public int EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}

		private int _fund_id;
		/// <summary> 组合ID </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		private int _rpt_id;
		/// <summary> 模板ID </summary>
		public int RptId
		{
			get { return _rpt_id; }
			set { _rpt_id = value; }
		}

		#endregion

		#region PackRow,UnpackRow 方法

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("DATE"); // "日期"
			pack.AddFieldInt("FUND_ID"); // "组合ID"
			pack.AddFieldInt("RPT_ID"); // "模板ID"
		}

		public override void PackRow(IT2Packer pack)
		{
			// Added by position, so this order must match PackRowHeader; any property never set is
			// sent as 0.
			pack.AddValue(_end_date);  // 日期
			pack.AddValue(_fund_id);  // 组合ID
			pack.AddValue(_rpt_id);  // 模板ID
		}

		#endregion
	}
}
