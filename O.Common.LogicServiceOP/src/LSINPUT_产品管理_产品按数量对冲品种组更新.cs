/*
 * Holds the input of the quantity-based hedge group update service: an update type, a fund id and
 * a list of yh_otfundhedgegroup_in rows. PackRow adds the two integers as ordinary fields. It
 * packs the whole list through PackBizObjectList into one raw field named ReturnDataSet. The
 * constructor creates the list, and Rows has no setter, so callers add items to it instead of
 * replacing it.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 产品管理_产品按数量对冲品种组更新
	/// </summary>
	public class LSINPUT_产品管理_产品按数量对冲品种组更新 : LSParamBase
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
		
		private readonly List<yh_otfundhedgegroup_in> _rows;
        /// <summary>
        /// 用于设定该INPUT结构体中的数组
        /// </summary>
		public List<yh_otfundhedgegroup_in> Rows { get { return _rows; } }
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("fund_id");
			// One raw field carries the whole row list, declared with the size 16000000; it lines
			// up with the third AddValue in PackRow.
			pack.AddFieldRaw("ReturnDataSet",16000000);
		}
		
		/// <summary>
		/// 数据打包函数
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_update_type);
			pack.AddValue(_fund_id);
			// The list is turned into one value here, so an empty Rows still packs a value into
			// this field.
			pack.AddValue(PackBizObjectList<yh_otfundhedgegroup_in>(_rows));
		}
		
		/// <summary>
		/// LSINPUT_产品管理_产品按数量对冲品种组更新 构造函数
		/// </summary>
		public LSINPUT_产品管理_产品按数量对冲品种组更新()
		{
			_rows=new List<yh_otfundhedgegroup_in>();
		}
	}
}
