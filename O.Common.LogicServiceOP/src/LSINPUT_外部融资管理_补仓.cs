/*
 * Packs a margin call request as one row of two columns: the serial number as an int and the
 * actual debt amount as a double. PackRowHeader declares the columns and PackRow fills them in the
 * same order.
 */
using HSUCF.Communication;
using O.Common.T2;

/**********************************
 * 子系统:证投
 * 功能号:1831403
 * 功能名:外部融资管理_补仓
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_外部融资管理_补仓: LSParamBase
	{
		#region 成员变量
		//序号
		private int _serial_no;
		//实际负债金额
		private double _deal_baldebt;
		#endregion
		
		#region 属性
		/// <summary>
		/// 序号
		/// </summary>
		public int SerialNo
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}

		/// <summary>
		/// 实际负债金额
		/// </summary>
		public double DealBaldebt
		{
			get { return _deal_baldebt; }
			set { _deal_baldebt = value; }
		}
		#endregion

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ParamStrings.Fields.f11592);
			// The amount column is declared with 18 and 2 as its size arguments. This class does
			// no rounding of its own.
			pack.AddFieldDouble(ParamStrings.Fields.f31668, 18, 2);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_serial_no);
			pack.AddValue(_deal_baldebt);
		}
		
		public LSINPUT_外部融资管理_补仓()
		{
		}
	}
}
