/*
 * Holds one row of input made of two ids, a report code, two longer text fields, an integer
 * multiple and a double settle price. PackRowHeader declares seven typed fields on the IT2Packer,
 * and PackRow supplies the seven values by position in the same order.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_期现投资_外盘期货合约新增 : LSParamBase
	{
		private int _company_id;

		private int _center_id;

		private string _report_code;

		private string _stock_name;

		private int _multiple;

		private double _settle_price;

		private string _future_kind_name;

		public int CompanyId
		{
			get
			{
				return _company_id;
			}
			set
			{
				_company_id = value;
			}
		}

		public int CenterId
		{
			get
			{
				return _center_id;
			}
			set
			{
				_center_id = value;
			}
		}

		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		public string StockName
		{
			get
			{
				return _stock_name;
			}
			set
			{
				// Each string setter passes its own width to CheckString: 32 for report_code and
				// 128 for both name fields, matching the widths in PackRowHeader.
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}

		public int Multiple
		{
			get
			{
				return _multiple;
			}
			set
			{
				_multiple = value;
			}
		}

		public double SettlePrice
		{
			get
			{
				return _settle_price;
			}
			set
			{
				_settle_price = value;
			}
		}

		public string FutureKindName
		{
			get
			{
				return _future_kind_name;
			}
			set
			{
				CheckString(ref value, "future_kind_name", 128);
				_future_kind_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("center_id");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldInt("multiple");
			pack.AddFieldDouble("settle_price", 20, 12);
			pack.AddFieldStr("future_kind_name", 128);
		}

		/// <summary>
		/// Values are added without names, so their order must follow the field order in
		/// PackRowHeader; adding a field means editing both methods.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_center_id);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_multiple);
			pack.AddValue(_settle_price);
			pack.AddValue(_future_kind_name);
		}

		/// <summary>
		/// The strings start as "", so an unset text field is packed as an empty string rather than
		/// null; Multiple and SettlePrice start at zero.
		/// </summary>
		public LSINPUT_期现投资_外盘期货合约新增()
		{
			_report_code = "";
			_stock_name = "";
			_future_kind_name = "";
		}
	}
}
