/*
 * Holds the input of the arbitrage variety group update service and writes it as one row into an
 * IT2Packer. The row has four fields: update type, fund id, group id and group caption.
 * PackRowHeader declares the fields, and PackRow adds the values in the same order, so the two
 * methods must be edited together. The caption setter passes the value through CheckString with
 * the limit 128, the same width the header declares.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 产品管理_产品可套利品种组更新
	/// </summary>
	public class LSINPUT_产品管理_产品可套利品种组更新 : LSParamBase
	{
		private int _update_type;
		/// <summary>
		/// 更新类型(0=新增 1=修改 2=删除)
		/// </summary>
		public int UpdateType
		{
			get { return _update_type; }
			set {  _update_type=value;  }
		}
		
		private int _fund_id;
		/// <summary>
		/// 基金Id(OTC产品ID)
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set {  _fund_id=value;  }
		}
		
		private int _group_id;
		/// <summary>
		/// 品种组ID(新增修改删除必填)
		/// </summary>
		public int GroupId
		{
			get { return _group_id; }
			set {  _group_id=value;  }
		}
		
		private string _group_caption;
		/// <summary>
		/// 品种组名(增,改必填)
		/// </summary>
		public string GroupCaption
		{
			get { return _group_caption; }
			set { CheckString(ref value,"group_caption",128);  _group_caption=value;  }
		}
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			// The order of these field declarations is the column order, and PackRow must add its
			// values in exactly this order.
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("group_id");
			pack.AddFieldStr("group_caption",128);
		}
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_update_type);
			pack.AddValue(_fund_id);
			pack.AddValue(_group_id);
			pack.AddValue(_group_caption);
		}
		
		/// <summary>
		/// LSINPUT_产品管理_产品可套利品种组更新 构造函数
		/// </summary>
		public LSINPUT_产品管理_产品可套利品种组更新()
		{
			// The backing field of a string starts as null, so this makes an unset caption pack as
			// an empty string.
			_group_caption="";
			
		}
	}
}
