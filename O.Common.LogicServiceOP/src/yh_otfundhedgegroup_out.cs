/*
 * Uses the same row layout as yh_otfundhedgegroup_in with a fund ID put first. The header and the
 * packed values both run fund ID, order ID, future kind ID list, and UnpackRow reads the same
 * three by name.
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
	public class yh_otfundhedgegroup_out : LSParamBase
	{
		private int _fund_id;
		public int FundId
		{
			get
			{
				return _fund_id;
			}
			set
			{
				_fund_id = value;
			}
		}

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
				CheckString(ref value, FieldName.FUTURE_KIND_ID_LIST, 256);
				_future_kind_id_list = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldName.FUND_ID);
			// The order ID column uses the same 20 and 12 arguments as in yh_otfundhedgegroup_in,
			// which keeps the two layouts alike for that field.
			pack.AddFieldDouble(FieldName.ORDER_ID, 20, 12);
			pack.AddFieldStr(FieldName.FUTURE_KIND_ID_LIST, 256);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_order_id);
			pack.AddValue(_future_kind_id_list);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(FieldName.FUND_ID, 0);
			_order_id = unpack.GetDouble(FieldName.ORDER_ID, 0);
			_future_kind_id_list = unpack.GetStr(FieldName.FUTURE_KIND_ID_LIST, "");

		}

		public yh_otfundhedgegroup_out()
		{
			// The list starts empty rather than null, while fund ID and order ID start at 0.
			_future_kind_id_list = "";
		}
	}
}
