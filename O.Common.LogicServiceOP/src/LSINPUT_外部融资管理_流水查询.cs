/*
 * Holds the one integer key of a flow query request and packs it as a single int column, declared
 * by PackRowHeader and filled by PackRow.
 */
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能号:1831405
 * 功能名:外部融资管理_流水查询
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_外部融资管理_流水查询: LSParamBase
	{
		#region 成员变量
		//合约编码
		private int _contract_serialno;
		#endregion
		
		#region 属性
		/// <summary>
		/// 合约编码
		/// </summary>
		public int ContractSerialno
		{
			get { return _contract_serialno; }
			set { _contract_serialno = value; }
		}
		#endregion

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ParamStrings.Fields.f31574);
		}

		public override void PackRow(IT2Packer pack)
		{
			// The value meets its column by position only.
			pack.AddValue(_contract_serialno);
		}
		
		public LSINPUT_外部融资管理_流水查询()
		{
		}
	}
}
