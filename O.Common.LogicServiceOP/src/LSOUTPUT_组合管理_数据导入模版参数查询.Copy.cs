/*
 * Holds one returned row of the 组合管理_数据导入模版参数查询 call. UnpackRow copies fifteen values into it from
 * a T2 unpacker, by field name. Each string property passes its value to the inherited
 * CheckString, with the wire field name and a size, before storing it. Ints and chars are stored
 * as given. UnpackRow writes the private fields directly, so values read from the unpacker skip
 * those setter checks. The constructor starts every string at "" and both chars at a space, and
 * the ints stay at 0 until a row is unpacked.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 组合管理_数据导入模版参数查询返回参数
	/// </summary>
	public class LSOUTPUT_组合管理_数据导入模版参数查询 : LSParamBase
	{
		private string _table_name;
		public string TableName
		{
			set
			{
				// CheckString receives the value by ref, so the stored value is whatever it leaves
				// in value, which need not be what the caller passed.
				CheckString(ref value, "table_name", 128);
				_table_name = value;
			}
			get { return _table_name;}
		}

		private int _field_id;
		public int FieldId
		{
			set { _field_id = value; }
			get { return _field_id;}
		}

		private int _config_id;
		public int ConfigId
		{
			set { _config_id = value; }
			get { return _config_id;}
		}

		private string _field_name;
		public string FieldName
		{
			set
			{
				CheckString(ref value, "field_name", 128);
				_field_name = value;
			}
			get { return _field_name;}
		}

		private int _column_index;
		public int ColumnIndex
		{
			set { _column_index = value; }
			get { return _column_index;}
		}

		private string _field_value;
		public string FieldValue
		{
			set
			{
				CheckString(ref value, "field_value", 4000);
				_field_value = value;
			}
			get { return _field_value;}
		}

		private char _file_suffix;
		public char FileSuffix
		{
			set { _file_suffix = value; }
			get { return _file_suffix;}
		}

		private int _field_name_row;
		public int FieldNameRow
		{
			set { _field_name_row = value; }
			get { return _field_name_row;}
		}

		private string _file_date_format;
		public string FileDateFormat
		{
			set
			{
				CheckString(ref value, "file_date_format", 256);
				_file_date_format = value;
			}
			get { return _file_date_format;}
		}

		private string _ext_field_value;
		public string ExtFieldValue
		{
			set
			{
				CheckString(ref value, "ext_field_value", 4000);
				_ext_field_value = value;
			}
			get { return _ext_field_value;}
		}

		private string _remark;
		public string Remark
		{
			set
			{
				CheckString(ref value, "remark", 256);
				_remark = value;
			}
			get { return _remark;}
		}

		private char _report_unit;
		/// <summary>
		/// 取值范围：W=(万)；Y=(亿)
		/// </summary>
		public char ReportUnit
		{
			set { _report_unit = value; }
			get { return _report_unit;}
		}

		private string _param_list;
		public string ParamList
		{
			set
			{
				CheckString(ref value, "param_list", 1024);
				_param_list = value;
			}
			get { return _param_list;}
		}

		private string _currency_no;
		public string CurrencyNo
		{
			set
			{
				// This string gets the smallest size in the class, 3, against 4000 for
				// field_value, ext_field_value and market_no_list.
				CheckString(ref value, "currency_no", 3);
				_currency_no = value;
			}
			get { return _currency_no;}
		}

		private string _market_no_list;
		public string MarketNoList
		{
			set
			{
				CheckString(ref value, "market_no_list", 4000);
				_market_no_list = value;
			}
			get { return _market_no_list;}
		}

		/// <summary>
		/// Overwrites all fifteen fields for the current row, including the constructor defaults,
		/// and looks each one up by its wire name.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_table_name		= unpack.GetStr("table_name");
			_field_id		= unpack.GetInt("field_id");
			_config_id		= unpack.GetInt("config_id");
			_field_name		= unpack.GetStr("field_name");
			_column_index		= unpack.GetInt("column_index");
			_field_value		= unpack.GetStr("field_value");
			_file_suffix		= unpack.GetChar("file_suffix");
			_field_name_row		= unpack.GetInt("field_name_row");
			_file_date_format		= unpack.GetStr("file_date_format");
			_ext_field_value		= unpack.GetStr("ext_field_value");
			_remark		= unpack.GetStr("remark");
			_report_unit		= unpack.GetChar("report_unit");
			_param_list		= unpack.GetStr("param_list");
			_currency_no		= unpack.GetStr("currency_no");
			_market_no_list		= unpack.GetStr("market_no_list");
		}

		#region 类方法
		/// <summary>
		/// Strings start empty rather than null and the two chars start as a space, so a freshly
		/// built instance reads as blank before UnpackRow runs.
		/// </summary>
		public LSOUTPUT_组合管理_数据导入模版参数查询()
		{
			_table_name		=	"";
			_field_name		=	"";
			_field_value		=	"";
			_file_suffix		=	' ';
			_file_date_format		=	"";
			_ext_field_value		=	"";
			_remark		=	"";
			_report_unit		=	' ';
			_param_list		=	"";
			_currency_no		=	"";
			_market_no_list		=	"";
		}
		#endregion 类方法
	}

}
