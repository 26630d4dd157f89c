/*
 * Holds one row of nine fields (company, operator, business date, a flag, error text, stockholder,
 * stock code, account string and current amount) and moves it across the T2 message format.
 * PackRowHeader declares the nine columns, PackRow writes the field values in that same order, and
 * UnpackRow fills the fields back from a received row by column name. String setters run
 * CheckString with a limit that mirrors the declared column width, while the int, char and double
 * setters store values as given.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Derives from LSParamBase, overriding its PackRowHeader, PackRow and UnpackRow and using its
	/// CheckString; one instance stands for a single row.
	/// </summary>
	public class jy_oimport_stockimportresult : LSParamBase
	{
		private int _company_id = 0;
		private int _operator_no = 0;
		private int _business_date = 0;
		private char _import_flag = ' ';
		private string _error_info = "";
		private string _stockholder_id = "";
		private string _stock_code = "";
		private string _account_str = "";
		private double _current_amount = 0;

		public int CompanyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _company_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}

		public int OperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_no = value;
			}
		}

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

		public char ImportFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _import_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_import_flag = value;
			}
		}

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Value goes by ref, so CheckString may replace it before it is stored; the 1024
				// limit equals the error_info width in PackRowHeader, and a change to one should
				// go with the other.
				this.CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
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
				this.CheckString(ref value, "StockholderId", 20);
				_stockholder_id = value;
			}
		}

		public string StockCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "StockCode", 32);
				_stock_code = value;
			}
		}

		public string AccountStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _account_str;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "AccountStr", 128);
				_account_str = value;
			}
		}

		public double CurrentAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_amount = value;
			}
		}

		/// <summary>
		/// The declaration order here fixes the row layout that PackRow must follow, and each
		/// string column carries the same limit its setter checks, so widening a property means
		/// changing both places.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldChar("import_flag");
			pack.AddFieldStr("error_info",1024);
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("stock_code",32);
			pack.AddFieldStr("account_str",128);
			pack.AddFieldDouble("current_amount",20,4);
		}

		/// <summary>
		/// AddValue takes no column name, so each value lands in the column at the same position in
		/// PackRowHeader; inserting or reordering a field in only one of the two methods shifts
		/// every value after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_operator_no);
			pack.AddValue(_business_date);
			pack.AddValue(_import_flag);
			pack.AddValue(_error_info);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_stock_code);
			pack.AddValue(_account_str);
			pack.AddValue(_current_amount);
		}

		/// <summary>
		/// Reads by column name, so order does not matter here, and each read passes a fallback
		/// equal to the field's starting value; the fields are assigned directly, so received
		/// strings do not pass through CheckString.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt("company_id", 0);
			_operator_no = unpack.GetInt("operator_no", 0);
			_business_date = unpack.GetInt("business_date", 0);
			_import_flag = unpack.GetChar("import_flag", ' ');
			_error_info = unpack.GetStr("error_info", "");
			_stockholder_id = unpack.GetStr("stockholder_id", "");
			_stock_code = unpack.GetStr("stock_code", "");
			_account_str = unpack.GetStr("account_str", "");
			_current_amount = unpack.GetDouble("current_amount", 0d);
		}

		public jy_oimport_stockimportresult():base()
		{
			_import_flag=' ';
			_error_info="";
			_stockholder_id="";
			_stock_code="";
			_account_str="";
		}
	};
}
