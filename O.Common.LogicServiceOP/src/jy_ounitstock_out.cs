/*
 * Holds one row of ten values of mixed types (integers, strings, a double and a char) and moves it
 * to and from a T2 packet through the LSParamBase overrides. PackRowHeader declares each field by
 * a FieldNames id, a type and, for strings and the double, sizes. PackRow then appends the values
 * with no names attached, so their order must match the header exactly. UnpackRow reads each value
 * back by name and falls back to a default when the field is absent. The string setters pass the
 * same ids and widths that the header declares to CheckString.
 */
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	public class jy_ounitstock_out : LSParamBase
	{
		private int _batch_id;

		private int _trade_date;

		private string _report_code;

		private string _stockholder_id;

		private string _position_type_name_imp;

		private double _current_amount;

		private int _error_no;

		private string _error_info;

		private char _process_status;

		private int _market_no;

		public int BatchId
		{
			get
			{
				return _batch_id;
			}
			set
			{
				_batch_id = value;
			}
		}

		public int TradeDate
		{
			get
			{
				return _trade_date;
			}
			set
			{
				_trade_date = value;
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
				// The id 206 and the length 32 match the ReportCode entry in PackRowHeader, so a
				// change to either must be made in both places. UnpackRow writes _report_code
				// directly, so values read from a packet do not pass through this check.
				CheckString(ref value, FieldNames.Get(206), 32);
				_report_code = value;
			}
		}

		public string StockholderId
		{
			get
			{
				return _stockholder_id;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(12438), 20);
				_stockholder_id = value;
			}
		}

		public string PositionTypeNameImp
		{
			get
			{
				return _position_type_name_imp;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(16382), 32);
				_position_type_name_imp = value;
			}
		}

		public double CurrentAmount
		{
			get
			{
				return _current_amount;
			}
			set
			{
				_current_amount = value;
			}
		}

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(12582), 1024);
				_error_info = value;
			}
		}

		public char ProcessStatus
		{
			get
			{
				return _process_status;
			}
			set
			{
				_process_status = value;
			}
		}

		public int MarketNo
		{
			get
			{
				return _market_no;
			}
			set
			{
				_market_no = value;
			}
		}

		/// <summary>
		/// Declares the packet's columns. The order here fixes the position of every value that
		/// PackRow appends. String widths (32, 20, 32, 1024) match the lengths the setters pass to
		/// CheckString.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldNames.Get(12606));
			pack.AddFieldInt(FieldNames.Get(13094));
			pack.AddFieldStr(FieldNames.Get(206), 32);
			pack.AddFieldStr(FieldNames.Get(12438), 20);
			pack.AddFieldStr(FieldNames.Get(16382), 32);
			pack.AddFieldDouble(FieldNames.Get(686), 20, 4);
			pack.AddFieldInt(FieldNames.Get(12852));
			pack.AddFieldStr(FieldNames.Get(12582), 1024);
			pack.AddFieldChar(FieldNames.Get(12820));
			pack.AddFieldInt(FieldNames.Get(664));
		}

		/// <summary>
		/// AddValue takes no field name, so each value lands in the column at the same position in
		/// PackRowHeader. Swapping two lines here, or adding a field only here, shifts every later
		/// value into the wrong column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_batch_id);
			pack.AddValue(_trade_date);
			pack.AddValue(_report_code);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_position_type_name_imp);
			pack.AddValue(_current_amount);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_process_status);
			pack.AddValue(_market_no);
		}

		/// <summary>
		/// Reads by field name, so order does not matter here. A missing field yields 0, 0.0, "" or
		/// ' '. For example, a packet without the id 12582 field leaves ErrorInfo as "" rather than
		/// null.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_batch_id = unpack.GetInt(FieldNames.Get(12606), 0);
			_trade_date = unpack.GetInt(FieldNames.Get(13094), 0);
			_report_code = unpack.GetStr(FieldNames.Get(206), "");
			_stockholder_id = unpack.GetStr(FieldNames.Get(12438), "");
			_position_type_name_imp = unpack.GetStr(FieldNames.Get(16382), "");
			_current_amount = unpack.GetDouble(FieldNames.Get(686), 0.0);
			_error_no = unpack.GetInt(FieldNames.Get(12852), 0);
			_error_info = unpack.GetStr(FieldNames.Get(12582), "");
			_process_status = unpack.GetChar(FieldNames.Get(12820), ' ');
			_market_no = unpack.GetInt(FieldNames.Get(664), 0);
		}

		/// <summary>
		/// The string and char fields start at the same defaults that UnpackRow uses. A fresh
		/// instance therefore packs the same values as a row unpacked from an empty packet. The int
		/// and double fields start at 0 by language default.
		/// </summary>
		public jy_ounitstock_out()
		{
			_report_code = "";
			_stockholder_id = "";
			_position_type_name_imp = "";
			_error_info = "";
			_process_status = ' ';
		}
	}
}
