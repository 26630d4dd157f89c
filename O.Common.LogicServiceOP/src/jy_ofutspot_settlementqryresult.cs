/*
 * Holds one result row of a settlement query, with twenty-one fields, and moves it to and from a
 * T2 message. PackRowHeader declares the columns by name, type and size. PackRow then appends the
 * current field values in that same order. UnpackRow fills the fields back by column name, passing
 * zero, a space or an empty string as the default. The four string properties pass new values
 * through the base class CheckString with the same width the header declares for that column.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Overrides the three row methods of LSParamBase. Each field maps to one named column, and the
	/// same StringTable entry names that column in the header, the unpacker and, for strings, the
	/// length check.
	/// </summary>
	public class jy_ofutspot_settlementqryresult : LSParamBase
	{
		private int _business_date;

		private int _pendsettle_serial_no;

		private int _settle_begin_date;

		private int _fund_id;

		private int _asset_id;

		private int _combi_id;

		private int _capital_account_id;

		private double _settle_amount;

		private char _settle_type;

		private double _settle_price;

		private double _open_position_price;

		private char _invest_type;

		/// <summary>
		/// Like the other three string fields, this starts as an empty string from the constructor
		/// rather than null.
		/// </summary>
		private string _report_code;

		private int _market_no;

		private double _futures_settle_deposit;

		private char _position_type;

		private char _deliver_status;

		private string _stockholder_id;

		private double _biz_balance;

		private string _receipt_no;

		private string _position_str;

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}

		public int PendsettleSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _pendsettle_serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_pendsettle_serial_no = value;
			}
		}

		public int SettleBeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_begin_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_settle_begin_date = value;
			}
		}

		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_combi_id = value;
			}
		}

		public int CapitalAccountId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _capital_account_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_capital_account_id = value;
			}
		}

		public double SettleAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_settle_amount = value;
			}
		}

		public char SettleType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_settle_type = value;
			}
		}

		public double SettlePrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_settle_price = value;
			}
		}

		public double OpenPositionPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _open_position_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_open_position_price = value;
			}
		}

		public char InvestType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _invest_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_invest_type = value;
			}
		}

		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString gets the value by reference with the column name and the limit 32,
				// the same width PackRowHeader gives this column. Whatever value CheckString
				// leaves in place is what gets stored.
				CheckString(ref value, StringTable.Get(206), 32);
				_report_code = value;
			}
		}

		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_market_no = value;
			}
		}

		public double FuturesSettleDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_settle_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_settle_deposit = value;
			}
		}

		public char PositionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_position_type = value;
			}
		}

		public char DeliverStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deliver_status;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deliver_status = value;
			}
		}

		public string StockholderId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stockholder_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Same check as ReportCode, with the limit 20 matching the header width of this
				// column.
				CheckString(ref value, StringTable.Get(12438), 20);
				_stockholder_id = value;
			}
		}

		public double BizBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _biz_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_biz_balance = value;
			}
		}

		public string ReceiptNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _receipt_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 64 matches the width declared for this column in PackRowHeader.
				CheckString(ref value, StringTable.Get(15742), 64);
				_receipt_no = value;
			}
		}

		public string PositionStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_str;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 128 matches the header, and it is the widest string column in the row.
				CheckString(ref value, StringTable.Get(13202), 128);
				_position_str = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Column order here is the wire order, because PackRow adds values in exactly this
			// sequence. A column added, removed or moved here needs the same change in PackRow,
			// and in UnpackRow if it should be read back.
			pack.AddFieldInt(StringTable.Get(2796));
			pack.AddFieldInt(StringTable.Get(15560));
			pack.AddFieldInt(StringTable.Get(15604));
			pack.AddFieldInt(StringTable.Get(78));
			pack.AddFieldInt(StringTable.Get(96));
			pack.AddFieldInt(StringTable.Get(11926));
			pack.AddFieldInt(StringTable.Get(6118));
			// The two numbers after the name are size arguments for this double column: 20 and 4
			// here, 20 and 12 for the two price columns below, and 18 and 2 for the two remaining
			// double columns.
			pack.AddFieldDouble(StringTable.Get(15766), 20, 4);
			pack.AddFieldChar(StringTable.Get(15796));
			pack.AddFieldDouble(StringTable.Get(5586), 20, 12);
			pack.AddFieldDouble(StringTable.Get(15822), 20, 12);
			pack.AddFieldChar(StringTable.Get(6196));
			// String widths declared here are the same limits the setters hand to CheckString, so
			// changing one means changing both.
			pack.AddFieldStr(StringTable.Get(206), 32);
			pack.AddFieldInt(StringTable.Get(664));
			pack.AddFieldDouble(StringTable.Get(15864), 18, 2);
			pack.AddFieldChar(StringTable.Get(4422));
			pack.AddFieldChar(StringTable.Get(15912));
			pack.AddFieldStr(StringTable.Get(12438), 20);
			pack.AddFieldDouble(StringTable.Get(15944), 18, 2);
			pack.AddFieldStr(StringTable.Get(15742), 64);
			pack.AddFieldStr(StringTable.Get(13202), 128);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values are added by position with no names, so the k-th AddValue fills the k-th
			// column declared in PackRowHeader. For example, the eighth call adds _settle_amount,
			// which lands in the eighth column, the double declared with sizes 20 and 4.
			pack.AddValue(_business_date);
			pack.AddValue(_pendsettle_serial_no);
			pack.AddValue(_settle_begin_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_settle_amount);
			pack.AddValue(_settle_type);
			pack.AddValue(_settle_price);
			pack.AddValue(_open_position_price);
			pack.AddValue(_invest_type);
			// Strings are packed straight from the fields, so what is sent is whatever the setter
			// or UnpackRow last stored.
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_futures_settle_deposit);
			pack.AddValue(_position_type);
			pack.AddValue(_deliver_status);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_biz_balance);
			pack.AddValue(_receipt_no);
			pack.AddValue(_position_str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each column is looked up by the same name used in PackRowHeader, so reading does not
			// depend on column order. The second argument is the default handed to the unpacker.
			_business_date = unpack.GetInt(StringTable.Get(2796), 0);
			_pendsettle_serial_no = unpack.GetInt(StringTable.Get(15560), 0);
			_settle_begin_date = unpack.GetInt(StringTable.Get(15604), 0);
			_fund_id = unpack.GetInt(StringTable.Get(78), 0);
			_asset_id = unpack.GetInt(StringTable.Get(96), 0);
			_combi_id = unpack.GetInt(StringTable.Get(11926), 0);
			_capital_account_id = unpack.GetInt(StringTable.Get(6118), 0);
			_settle_amount = unpack.GetDouble(StringTable.Get(15766), 0d);
			// Char columns default to a space, the same value the constructor assigns.
			_settle_type = unpack.GetChar(StringTable.Get(15796), ' ');
			_settle_price = unpack.GetDouble(StringTable.Get(5586), 0d);
			_open_position_price = unpack.GetDouble(StringTable.Get(15822), 0d);
			_invest_type = unpack.GetChar(StringTable.Get(6196), ' ');
			// String fields are assigned directly here rather than through the setters, so
			// CheckString does not run on unpacked values.
			_report_code = unpack.GetStr(StringTable.Get(206), "");
			_market_no = unpack.GetInt(StringTable.Get(664), 0);
			_futures_settle_deposit = unpack.GetDouble(StringTable.Get(15864), 0d);
			_position_type = unpack.GetChar(StringTable.Get(4422), ' ');
			_deliver_status = unpack.GetChar(StringTable.Get(15912), ' ');
			_stockholder_id = unpack.GetStr(StringTable.Get(12438), "");
			_biz_balance = unpack.GetDouble(StringTable.Get(15944), 0d);
			_receipt_no = unpack.GetStr(StringTable.Get(15742), "");
			_position_str = unpack.GetStr(StringTable.Get(13202), "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofutspot_settlementqryresult()
		{
			// Only char and string fields are set, because ints and doubles already start at zero.
			// These values match the defaults UnpackRow passes, so a fresh object matches one
			// unpacked from a row where the unpacker returns every default.
			_settle_type = ' ';
			_invest_type = ' ';
			_report_code = "";
			_position_type = ' ';
			_deliver_status = ' ';
			_stockholder_id = "";
			_receipt_no = "";
			_position_str = "";
		}
	}
}
