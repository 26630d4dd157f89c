/*
 * Holds the serial number of a termination request and packs it as one int column that
 * PackRowHeader declares and PackRow fills.
 */
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能号:1831404
 * 功能名:外部融资管理_终止
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_外部融资管理_终止: LSParamBase
	{
		#region 成员变量
		//序号
		private int _serial_no;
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
		#endregion

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ParamStrings.Fields.f11592);
		}

		public override void PackRow(IT2Packer pack)
		{
			// If never set, the serial number goes out as 0.
			pack.AddValue(_serial_no);
		}
		
		public LSINPUT_外部融资管理_终止()
		{
		}
	}
}
