/*
 * Packs a margin call backtrack request as one row holding the business date and the serial
 * number, both int columns.
 */
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能号:1831406
 * 功能名:外部融资管理_补仓回溯
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_外部融资管理_补仓回溯: LSParamBase
	{
		#region 成员变量
		//业务日期
		private int _business_date;
		//序号
		private int _serial_no;
		#endregion
		
		#region 属性
		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			get { return _business_date; }
			set { _business_date = value; }
		}

		/// <summary>
		/// 序号
		/// </summary>
		public int SerialNo
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}
		#endregion

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ParamStrings.Fields.f2796);
			pack.AddFieldInt(ParamStrings.Fields.f11592);
		}

		public override void PackRow(IT2Packer pack)
		{
			// The date comes first and the serial number second, matching PackRowHeader. Swapping
			// the order in only one method would put each value under the other's column.
			pack.AddValue(_business_date);
			pack.AddValue(_serial_no);
		}
		
		public LSINPUT_外部融资管理_补仓回溯()
		{
		}
	}
}
