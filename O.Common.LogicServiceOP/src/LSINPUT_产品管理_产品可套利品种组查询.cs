using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 产品管理_产品可套利品种组查询
	/// </summary>
	public class LSINPUT_产品管理_产品可套利品种组查询 : LSParamBase
	{
		private int _fund_id;
		/// <summary>
		/// 基金Id(OTC产品ID)
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set {  _fund_id=value;  }
		}
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			// The query sends only fund_id. The header field and the value in PackRow must stay
			// paired one to one.
			pack.AddFieldInt("fund_id");
		}
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			// A fund id left unset is sent as 0, the int default.
			pack.AddValue(_fund_id);
		}
		
		/// <summary>
		/// LSINPUT_产品管理_产品可套利品种组查询 构造函数
		/// </summary>
		public LSINPUT_产品管理_产品可套利品种组查询()
		{
			
		}
	}
}
