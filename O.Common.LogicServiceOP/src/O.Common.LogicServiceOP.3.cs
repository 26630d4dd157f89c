/*
 * Three row types derived from LSParamBase, each holding one record that moves through an
 * IT2Packer or IT2UnPacker. In each class, the constructor fills string fields with empty strings
 * and char fields with a space. String setters pass the value to CheckString with that column's
 * name and width. PackRowHeader declares the columns, and PackRow then appends the values in the
 * same order, because AddValue carries no field name. UnpackRow reads each column by name into the
 * fields. Adding a column means changing the field, the property, all three pack methods and the
 * constructor together.
 */
namespace O.Common.LogicServiceOP
{
	using HSUCF.Communication;
	using O.Common.Public;
	
	
	/// <summary>
	/// CYhOdataexportfile。LS业务模块
	/// </summary>
	public class yh_odataexportfile : LSParamBase
	{
		
		private int _file_id;
		
		private string _file_name;
		
		private int _fund_id;
		
		private int _model_id;
		
		private int _business_date;
		
		private string _file_md5;
		
		private string _file_password;
		
		private string _fund_no;
		
		private string _fund_name;
		
		/// <summary>
		/// Only the string fields are set here, so a new object holds empty strings instead of
		/// null; the int fields keep the language default of 0, which matches the defaults
		/// UnpackRow uses.
		/// </summary>
		public yh_odataexportfile()
		{
			_file_name = "";
			_file_md5 = "";
			_file_password = "";
			_fund_no = "";
			_fund_name = "";
		}
		
		#region 属性
		/// <summary>
		/// Int properties store any value unchecked, including 0 and negatives; only string setters
		/// go through CheckString.
		/// </summary>
		public int FileId
		{
			get
			{
				return this._file_id;
			}
			set
			{
				this._file_id = value;
			}
		}

		public string FileName
		{
			get
			{
				return _file_name;
			}
			set
			{
				// The name and width given to CheckString are the same ones PackRowHeader declares
				// for file_name. Because value is passed by ref, whatever CheckString leaves in it
				// is what gets stored.
				CheckString(ref value, "file_name", 256);
				_file_name = value;
			}
		}
		
		public int FundId
		{
			get
			{
				return this._fund_id;
			}
			set
			{
				this._fund_id = value;
			}
		}
		
		public int ModelId
		{
			get
			{
				return this._model_id;
			}
			set
			{
				this._model_id = value;
			}
		}
		
		public int BusinessDate
		{
			get
			{
				return this._business_date;
			}
			set
			{
				this._business_date = value;
			}
		}

		public string FileMd5
		{
			get
			{
				return _file_md5;
			}
			set
			{
				// The width 64 here must stay equal to the file_md5 width in PackRowHeader, or the
				// setter and the packed column disagree.
				CheckString(ref value, "file_md5", 64);
				_file_md5 = value;
			}
		}

		public string FilePassword
		{
			get
			{
				return _file_password;
			}
			set
			{
				CheckString(ref value, "file_password", 256);
				_file_password = value;
			}
		}
		
		public string FundNo
		{
			get
			{
				return _fund_no;
			}
			set
			{
				// fund_no is the narrowest string in this class, at 16 against 256 for the other
				// strings.
				CheckString(ref value, "fund_no", 16);
				_fund_no = value;
			}
		}
		
		public string FundName
		{
			get
			{
				return _fund_name;
			}
			set
			{
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}

		#endregion
		
        /// <summary>
        /// Declares nine columns as names, types and string widths. PackRow relies on this exact
        /// order, and UnpackRow relies on these exact names.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
		    pack.AddFieldInt("file_id");
		    pack.AddFieldStr("file_name", 256);
		    pack.AddFieldInt("fund_id");
		    pack.AddFieldInt("model_id");
		    pack.AddFieldInt("business_date");
		    pack.AddFieldStr("file_md5", 64);
		    pack.AddFieldStr("file_password", 256);
		    pack.AddFieldStr("fund_no", 16);
		    pack.AddFieldStr("fund_name", 256);
        }

        /// <summary>
        /// Values are appended without names, so each one lands in the column declared at the same
        /// position in PackRowHeader. For example, swapping the _fund_id and _model_id lines would
        /// put the model id under fund_id with no error, since both are ints.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
		    pack.AddValue(_file_id);
		    pack.AddValue(_file_name);
		    pack.AddValue(_fund_id);
		    pack.AddValue(_model_id);
		    pack.AddValue(_business_date);
		    pack.AddValue(_file_md5);
		    pack.AddValue(_file_password);
		    pack.AddValue(_fund_no);
		    pack.AddValue(_fund_name);
        }

        /// <summary>
        /// Assigns the fields directly instead of going through the properties, so unpacked strings
        /// do not pass through CheckString. A missing column yields 0 or "", the same state as a
        /// newly constructed object.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
		    _file_id = unpack.GetInt("file_id", 0);
		    _file_name = unpack.GetStr("file_name", "");
		    _fund_id = unpack.GetInt("fund_id", 0);
		    _model_id = unpack.GetInt("model_id", 0);
		    _business_date = unpack.GetInt("business_date", 0);
		    _file_md5 = unpack.GetStr("file_md5", "");
		    _file_password = unpack.GetStr("file_password", "");
		    _fund_no = unpack.GetStr("fund_no", "");
		    _fund_name = unpack.GetStr("fund_name", "");
        }
	}

    /// <summary>
    /// CYhOdataexportlog。LS业务模块
    /// </summary>
    public class yh_odataexportlog : LSParamBase
    {
		
		private int _company_id;
		
		private string _company_name;
		
		private int _serial_no;
		
		private int _add_date;
		
		private int _add_time;
		
		private string _operator_code;
		
		private string _operator_name;
		
		private int _log_level;
		
		private string _log_info;
		
		/// <summary>
		/// As in the file class, only strings are initialised; company_id, serial_no, add_date,
		/// add_time and log_level start at 0.
		/// </summary>
		public yh_odataexportlog()
		{
			_company_name = "";
			_operator_code = "";
			_operator_name = "";
			_log_info = "";
		}
		
		#region 属性
		public int CompanyId
		{
			get
			{
				return this._company_id;
			}
			set
			{
				this._company_id = value;
			}
		}
		
		public string CompanyName
		{
			get
			{
				return _company_name;
			}
			set
			{
				CheckString(ref value, "company_name", 128);
				_company_name = value;
			}
		}
		
		public int SerialNo
		{
			get
			{
				return this._serial_no;
			}
			set
			{
				this._serial_no = value;
			}
		}
		
		/// <summary>
		/// Date and time are kept as two separate ints, each packed as its own int column, not as
		/// one combined value.
		/// </summary>
		public int AddDate
		{
			get
			{
				return this._add_date;
			}
			set
			{
				this._add_date = value;
			}
		}
		
		public int AddTime
		{
			get
			{
				return this._add_time;
			}
			set
			{
				this._add_time = value;
			}
		}
		
		public string OperatorCode
		{
			get
			{
				return _operator_code;
			}
			set
			{
				CheckString(ref value, "operator_code", 128);
				_operator_code = value;
			}
		}
		
		public string OperatorName
		{
			get
			{
				return _operator_name;
			}
			set
			{
				CheckString(ref value, "operator_name", 128);
				_operator_name = value;
			}
		}
		
		public int LogLevel
		{
			get
			{
				return this._log_level;
			}
			set
			{
				this._log_level = value;
			}
		}

		public string LogInfo
		{
			get
			{
				return _log_info;
			}
			set
			{
				// log_info allows 4000, the widest column in this class; the setter and
				// PackRowHeader must keep that width in step.
				CheckString(ref value, "log_info", 4000);
				_log_info = value;
			}
		}

		#endregion
		
        /// <summary>
        /// Declares the nine log columns. Three operator and company strings share width 128, and
        /// log_info uses 4000.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
		    pack.AddFieldInt("company_id");
		    pack.AddFieldStr("company_name", 128);
		    pack.AddFieldInt("serial_no");
		    pack.AddFieldInt("add_date");
		    pack.AddFieldInt("add_time");
		    pack.AddFieldStr("operator_code", 128);
		    pack.AddFieldStr("operator_name", 128);
		    pack.AddFieldInt("log_level");
		    pack.AddFieldStr("log_info", 4000);
        }

        /// <summary>
        /// Order must mirror PackRowHeader exactly. Here the int and string columns alternate, so a
        /// misplaced line would put a value under a column of a different type.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
		    pack.AddValue(_company_id);
		    pack.AddValue(_company_name);
		    pack.AddValue(_serial_no);
		    pack.AddValue(_add_date);
		    pack.AddValue(_add_time);
		    pack.AddValue(_operator_code);
		    pack.AddValue(_operator_name);
		    pack.AddValue(_log_level);
		    pack.AddValue(_log_info);
        }

        /// <summary>
        /// Reads each column by name with defaults 0 or "". Setters are bypassed, so values are
        /// stored without CheckString.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
		    _company_id = unpack.GetInt("company_id", 0);
		    _company_name = unpack.GetStr("company_name", "");
		    _serial_no = unpack.GetInt("serial_no", 0);
		    _add_date = unpack.GetInt("add_date", 0);
		    _add_time = unpack.GetInt("add_time", 0);
		    _operator_code = unpack.GetStr("operator_code", "");
		    _operator_name = unpack.GetStr("operator_name", "");
		    _log_level = unpack.GetInt("log_level", 0);
		    _log_info = unpack.GetStr("log_info", "");
        }
	}

    /// <summary>
    /// CYhOdataimport。LS业务模块
    /// </summary>
    public class yh_odataimport : LSParamBase
    {

		private string _table_name;
		
		private string _field_value;
		
		private string _ext_field_value;
		
		private string _remark;
		
		private string _field_name;
		
		private int _field_id;
		
		private char _file_suffix;
		
		private int _field_name_row;
		
		private int _column_index;
		
		private string _file_date_format;
		
		private char _report_unit;
		
		private string _param_list;
		
		private string _currency_no;
		
		private string _market_no_list;
		
		/// <summary>
		/// The two char fields start as a space, the same default that UnpackRow passes to GetChar,
		/// so a fresh object and one unpacked from a row missing those columns look alike.
		/// </summary>
		public yh_odataimport()
		{
			_table_name = "";
			_field_value = "";
			_ext_field_value = "";
			_remark = "";
			_field_name = "";
			_file_suffix = ' ';
			_file_date_format = "";
			_report_unit = ' ';
			_param_list = "";
			_currency_no = "";
			_market_no_list = "";
		}
		
		#region 属性
		public string TableName
		{
			get
			{
				return _table_name;
			}
			set
			{
				CheckString(ref value, "table_name", 128);
				_table_name = value;
			}
		}

		public string FieldValue
		{
			get
			{
				return _field_value;
			}
			set
			{
				CheckString(ref value, "field_value", 4000);
				_field_value = value;
			}
		}

		public string ExtFieldValue
		{
			get
			{
				return _ext_field_value;
			}
			set
			{
				CheckString(ref value, "ext_field_value", 4000);
				_ext_field_value = value;
			}
		}

		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				CheckString(ref value, "remark", 256);
				_remark = value;
			}
		}

		public string FieldName
		{
			get
			{
				return _field_name;
			}
			set
			{
				CheckString(ref value, "field_name", 128);
				_field_name = value;
			}
		}
		
		public int FieldId
		{
			get
			{
				return this._field_id;
			}
			set
			{
				this._field_id = value;
			}
		}
		
		/// <summary>
		/// A single char with no validation; any character, including the initial space, is
		/// accepted and packed as-is.
		/// </summary>
		public char FileSuffix
		{
			get
			{
				return this._file_suffix;
			}
			set
			{
				this._file_suffix = value;
			}
		}
		
		public int FieldNameRow
		{
			get
			{
				return this._field_name_row;
			}
			set
			{
				this._field_name_row = value;
			}
		}
		
		public int ColumnIndex
		{
			get
			{
				return this._column_index;
			}
			set
			{
				this._column_index = value;
			}
		}

		public string FileDateFormat
		{
			get
			{
				return _file_date_format;
			}
			set
			{
				CheckString(ref value, "file_date_format", 256);
				_file_date_format = value;
			}
		}
		
		/// <summary>
		/// Like FileSuffix, this is an unchecked char whose default is a space.
		/// </summary>
		public char ReportUnit
		{
			get
			{
				return this._report_unit;
			}
			set
			{
				this._report_unit = value;
			}
		}

		public string ParamList
		{
			get
			{
				return _param_list;
			}
			set
			{
				CheckString(ref value, "param_list", 1024);
				_param_list = value;
			}
		}

		public string CurrencyNo
		{
			get
			{
				return _currency_no;
			}
			set
			{
				// currency_no is limited to 3 here and in PackRowHeader, the smallest width among
				// all three classes.
				CheckString(ref value, "currency_no", 3);
				_currency_no = value;
			}
		}

		public string MarketNoList
		{
			get
			{
				return _market_no_list;
			}
			set
			{
				// market_no_list shares the 4000 width of field_value and ext_field_value; these
				// three are the widest columns in this class.
				CheckString(ref value, "market_no_list", 4000);
				_market_no_list = value;
			}
		}

		#endregion
		
        /// <summary>
        /// Declares fourteen columns of three kinds. AddFieldChar takes no width, while every
        /// string column gets the same width its setter passes to CheckString.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
		    pack.AddFieldStr("table_name", 128);
		    pack.AddFieldStr("field_value", 4000);
		    pack.AddFieldStr("ext_field_value", 4000);
		    pack.AddFieldStr("remark", 256);
		    pack.AddFieldStr("field_name", 128);
		    pack.AddFieldInt("field_id");
		    pack.AddFieldChar("file_suffix");
		    pack.AddFieldInt("field_name_row");
		    pack.AddFieldInt("column_index");
		    pack.AddFieldStr("file_date_format", 256);
		    pack.AddFieldChar("report_unit");
		    pack.AddFieldStr("param_list", 1024);
		    pack.AddFieldStr("currency_no", 3);
		    pack.AddFieldStr("market_no_list", 4000);
        }

        /// <summary>
        /// The char fields go through the same AddValue call as ints and strings. Their positions,
        /// seventh and eleventh, must match the AddFieldChar entries in PackRowHeader.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
		    pack.AddValue(_table_name);
		    pack.AddValue(_field_value);
		    pack.AddValue(_ext_field_value);
		    pack.AddValue(_remark);
		    pack.AddValue(_field_name);
		    pack.AddValue(_field_id);
		    pack.AddValue(_file_suffix);
		    pack.AddValue(_field_name_row);
		    pack.AddValue(_column_index);
		    pack.AddValue(_file_date_format);
		    pack.AddValue(_report_unit);
		    pack.AddValue(_param_list);
		    pack.AddValue(_currency_no);
		    pack.AddValue(_market_no_list);
        }

        /// <summary>
        /// Uses GetStr, GetInt or GetChar to match each column's declared type, with defaults "", 0
        /// and a space. Fields are written directly, so no CheckString runs on them.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
		    _table_name = unpack.GetStr("table_name", "");
		    _field_value = unpack.GetStr("field_value", "");
		    _ext_field_value = unpack.GetStr("ext_field_value", "");
		    _remark = unpack.GetStr("remark", "");
		    _field_name = unpack.GetStr("field_name", "");
		    _field_id = unpack.GetInt("field_id", 0);
		    _file_suffix = unpack.GetChar("file_suffix", ' ');
		    _field_name_row = unpack.GetInt("field_name_row", 0);
		    _column_index = unpack.GetInt("column_index", 0);
		    _file_date_format = unpack.GetStr("file_date_format", "");
		    _report_unit = unpack.GetChar("report_unit", ' ');
		    _param_list = unpack.GetStr("param_list", "");
		    _currency_no = unpack.GetStr("currency_no", "");
		    _market_no_list = unpack.GetStr("market_no_list", "");
        }
	}
}
