/*
 * Single-row input with only company_id and operator_no: PackRowHeader names the two integer
 * columns and PackRow adds their values in that same order.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_组合管理_数据导入日志查询 : LSParamBase 
	{
		private int _company_id;
		private int _operator_no;

		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		public int OperatorNo
		{
			get { return _operator_no; }
			set { _operator_no = value; }
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("operator_no");
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_operator_no);
		}

		public LSINPUT_组合管理_数据导入日志查询()
		{
		}
	}
}
