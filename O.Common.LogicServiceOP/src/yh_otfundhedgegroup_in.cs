/*
 * Holds the order ID and the future kind ID list for one T2 row; PackRowHeader and PackRow must
 * list the two fields in the same order, while UnpackRow reads them by name.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 资金基金套保组设置
	/// </summary>
	public class yh_otfundhedgegroup_in : LSParamBase
	{
		private double _order_id;
		public double OrderId
		{
			get
			{
				return _order_id;
			}
			set
			{
				_order_id = value;
			}
		}

		private string _future_kind_id_list;
		public string FutureKindIdList
		{
			get
			{
				return _future_kind_id_list;
			}
			set
			{
				// CheckString takes the value by ref along with the same 256 limit the header
				// declares, so the stored text may differ from what was assigned.
				CheckString(ref value, FieldName.FUTURE_KIND_ID_LIST, 256);
				_future_kind_id_list = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldDouble(FieldName.ORDER_ID, 20, 12);
			pack.AddFieldStr(FieldName.FUTURE_KIND_ID_LIST, 256);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_order_id);
			pack.AddValue(_future_kind_id_list);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_order_id = unpack.GetDouble(FieldName.ORDER_ID, 0);
			_future_kind_id_list = unpack.GetStr(FieldName.FUTURE_KIND_ID_LIST, "");

		}

		public yh_otfundhedgegroup_in()
		{
			_future_kind_id_list = "";
		}
	}
}
