/*
 * Wraps remote logic-service functions in typed request and response classes. Each LS_ class sets
 * its Info in the constructor and exposes Call, which passes an LSINPUT_ object (or null) to the
 * base CallService and returns the element at index 0 of the result. Input classes serialize
 * themselves in two passes: PackRowHeader declares named, typed fields, and PackRow appends values
 * in that same order. Output classes read error_no, error_info, error_pathinfo and any extra
 * fields by name in UnpackRow, and fill list rows through UnpackBizObjectList. Property setters
 * for strings go through CheckString with a per-field limit, while unpacking writes the fields
 * directly.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Collections.Generic;
using O.Common.Biz;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LSOUTPUT_自定义基准_更新
	/// </summary>
	public class LSOUTPUT_自定义基准_更新 : LSParamBase
	{
		/// <summary>
		/// UnpackRow fills these from the response row; besides the three error values, this
		/// response also carries config_id.
		/// </summary>
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private int _config_id;

		public int ErrorNo 
		{
			// NoInlining is applied to every accessor and method in this file, so each stays a
			// real call instead of being inlined by the JIT.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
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
				// CheckString receives the field name and the limit 1024; every output class here
				// uses the same name and limit for error_info, so a changed limit belongs in each
				// of them.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public int ConfigId 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _config_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_config_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are read by name rather than by position, so the order of these reads does
			// not matter. The values skip the property setters and therefore skip CheckString.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			_config_id = unpack.GetInt("config_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_更新()
		{
			// Strings start as empty rather than null, so the getters return "" on an object that
			// was never unpacked; the int fields default to 0.
			_error_info = "";
			_error_pathinfo = "";
		}
	}

	/// <summary>
	/// LS_自定义基准_查询
	/// </summary>
	public class LS_自定义基准_查询 : LogicServiceBase<LSINPUT_自定义基准_查询, LSOUTPUT_自定义基准_查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_自定义基准_查询()
		{
			// These Info settings tell the base class how to run the call: function id 1811101, no
			// input row, a single output row and a 60-second timeout.
			Info.FunctionId = 1811101;
			Info.Name = "自定义基准_查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.无;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_查询 Call(int companyId = -1)
		{
			// With input mode 无 there is nothing to pack, so null is passed as the input; index 0
			// takes the first result, which matches the single-row output mode.
			return CallService(null, companyId)[0];
		}
	}
	/// <summary>
	/// LSINPUT_自定义基准_查询
	/// </summary>
	public class LSINPUT_自定义基准_查询 : LSParamBase
	{
		/// <summary>
		/// Both pack methods are empty, so this input adds no fields or values; it only fills the
		/// generic input parameter of LS_自定义基准_查询.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_自定义基准_查询()
		{
		}
	}

	/// <summary>
	/// LSOUTPUT_自定义基准_查询
	/// </summary>
	public class LSOUTPUT_自定义基准_查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// The list is readonly and created once in the constructor, so Rows always returns the
		/// same list, and UnpackRow decodes into it instead of replacing it.
		/// </summary>
		private readonly List<yh_oyhcustomindexqry> _rows;

		public int ErrorNo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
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
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed, so callers can read or change the list's contents but cannot
		/// swap the list itself.
		/// </summary>
		public List<yh_oyhcustomindexqry> Rows { [MethodImpl(MethodImplOptions.NoInlining)] get { return _rows; } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// rows arrives as one raw value that holds a nested object list, and
			// UnpackBizObjectList decodes it into yh_oyhcustomindexqry items in _rows.
			this.UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			// The list is created before any unpack, so UnpackBizObjectList has a target and Rows
			// is not null on a fresh object.
			_rows = new List<yh_oyhcustomindexqry>();
		}
	}

	/// <summary>
	/// LS_自定义基准_规则更新
	/// </summary>
	public class LS_自定义基准_规则更新 : LogicServiceBase<LSINPUT_自定义基准_规则更新, LSOUTPUT_自定义基准_规则更新>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_自定义基准_规则更新()
		{
			// Function id 1811102 takes one input row and returns one output row, with a 60-second
			// timeout.
			Info.FunctionId = 1811102;
			Info.Name = "自定义基准_规则更新";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_规则更新 Call(LSINPUT_自定义基准_规则更新 input, int companyId = -1)
		{
			// Index 0 takes the single output row that the output mode expects.
			return CallService(input, companyId)[0];
		}
	}
	/// <summary>
	/// LSINPUT_自定义基准_规则更新
	/// </summary>
	public class LSINPUT_自定义基准_规则更新 : LSParamBase
	{
		/// <summary>
		/// The whole rule list travels as one raw field rather than as one packed row per rule.
		/// Callers fill it through Indexrule, because the reference itself is readonly.
		/// </summary>
		private readonly List<yh_oyhcustomindexruleupd> _indexrule;
		public List<yh_oyhcustomindexruleupd> Indexrule { [MethodImpl(MethodImplOptions.NoInlining)] get { return _indexrule; } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The header has a single raw field, sized 16000000. It must stay the only field,
			// because PackRow adds exactly one value.
			pack.AddFieldRaw("indexrule", 16000000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList turns the entire list into the one raw value that matches the
			// indexrule header field.
			pack.AddValue(this.PackBizObjectList(_indexrule));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_自定义基准_规则更新()
		{
			_indexrule = new List<yh_oyhcustomindexruleupd>();
		}
	}

	/// <summary>
	/// LSOUTPUT_自定义基准_规则更新
	/// </summary>
	public class LSOUTPUT_自定义基准_规则更新 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;

		public int ErrorNo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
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
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Only the three error fields are read, because this response has no data rows.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_规则更新()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}

	/// <summary>
	/// LS_自定义基准_规则查询
	/// </summary>
	public class LS_自定义基准_规则查询 : LogicServiceBase<LSINPUT_自定义基准_规则查询, LSOUTPUT_自定义基准_规则查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_自定义基准_规则查询()
		{
			// Function id 1811103. Unlike the plain query, this call sends an input row, and that
			// row carries config_id.
			Info.FunctionId = 1811103;
			Info.Name = "自定义基准_规则查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_规则查询 Call(LSINPUT_自定义基准_规则查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
	/// <summary>
	/// LSINPUT_自定义基准_规则查询
	/// </summary>
	public class LSINPUT_自定义基准_规则查询 : LSParamBase
	{
		private int _config_id;

		public int ConfigId 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _config_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_config_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The header declares one int field and PackRow adds one value. The two must match in
			// count and order, because AddValue carries no field name.
			pack.AddFieldInt("config_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_自定义基准_规则查询()
		{
		}
	}

	/// <summary>
	/// LSOUTPUT_自定义基准_规则查询
	/// </summary>
	public class LSOUTPUT_自定义基准_规则查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// The list is readonly and created in the constructor, like _rows in the plain query
		/// output; unpacked rules are decoded into it.
		/// </summary>
		private readonly List<yh_oyhcustomindexruleqry> _rows;

		public int ErrorNo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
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
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public List<yh_oyhcustomindexruleqry> Rows { [MethodImpl(MethodImplOptions.NoInlining)] get { return _rows; } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Rule rows come back as a nested raw list, which is decoded into
			// yh_oyhcustomindexruleqry items in _rows.
			this.UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_自定义基准_规则查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<yh_oyhcustomindexruleqry>();
		}
	}

	/// <summary>
	/// LS_证券投资管理_修改
	/// </summary>
	public class LS_证券投资管理_修改 : LogicServiceBase<LSINPUT_证券投资管理_修改, LSOUTPUT_证券投资管理_修改>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_证券投资管理_修改()
		{
			// Function id 1831506 in the same subsystem, with single-row input, single-row output
			// and a 60-second timeout.
			Info.FunctionId = 1831506;
			Info.Name = "证券投资管理_修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_证券投资管理_修改 Call(LSINPUT_证券投资管理_修改 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
	/// <summary>
	/// LSINPUT_证券投资管理_修改
	/// </summary>
	public class LSINPUT_证券投资管理_修改 : LSParamBase
	{
		/// <summary>
		/// There are nine fields, and each is packed as one column of the single input row, in
		/// declaration order.
		/// </summary>
		private int _serial_no;
		private int _fundgroup_id;
		private string _description;
		private double _total_asset;
		private int _listing_date;
		private string _position_type_name;
		private string _remark_long;
		private double _year_rate;
		private double _interest_days;

		public int SerialNo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_serial_no = value;
			}
		}

		public int FundgroupId 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fundgroup_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fundgroup_id = value;
			}
		}

		public string Description 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _description;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 1024 matches the length declared for description in PackRowHeader;
				// keep the two in step when either one changes.
				CheckString(ref value, "description", 1024);
				_description = value;
			}
		}

		public double TotalAsset 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_asset = value;
			}
		}

		public int ListingDate 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _listing_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_listing_date = value;
			}
		}

		public string PositionTypeName 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_type_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 32 here matches the length declared for position_type_name in
				// PackRowHeader.
				CheckString(ref value, "position_type_name", 32);
				_position_type_name = value;
			}
		}

		public string RemarkLong 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _remark_long;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 4000 here matches the length declared for remark_long in
				// PackRowHeader.
				CheckString(ref value, "remark_long", 4000);
				_remark_long = value;
			}
		}

		public double YearRate 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _year_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_year_rate = value;
			}
		}

		public double InterestDays 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _interest_days;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_interest_days = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Header order defines column order, from serial_no first to interest_days last, and
			// PackRow has to add values in exactly this order.
			pack.AddFieldInt("serial_no");
			pack.AddFieldInt("fundgroup_id");
			// String lengths declared here repeat the CheckString limits used by the setters: 1024
			// for description, 32 for position_type_name and 4000 for remark_long.
			pack.AddFieldStr("description", 1024);
			// Each double field is declared with two numeric arguments: 18 and 2 here, 15 and 8
			// for year_rate, and 16 and 2 for interest_days.
			pack.AddFieldDouble("total_asset", 18, 2);
			pack.AddFieldInt("listing_date");
			pack.AddFieldStr("position_type_name", 32);
			pack.AddFieldStr("remark_long", 4000);
			pack.AddFieldDouble("year_rate", 15, 8);
			pack.AddFieldDouble("interest_days", 16, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Each AddValue fills the next declared field, so this sequence mirrors PackRowHeader.
			// A new field has to be inserted at the same position in both methods, or later values
			// would land under the wrong names.
			pack.AddValue(_serial_no);
			pack.AddValue(_fundgroup_id);
			pack.AddValue(_description);
			pack.AddValue(_total_asset);
			pack.AddValue(_listing_date);
			pack.AddValue(_position_type_name);
			pack.AddValue(_remark_long);
			pack.AddValue(_year_rate);
			pack.AddValue(_interest_days);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_证券投资管理_修改()
		{
			// Strings default to empty, so an unset string field is packed as an empty string
			// rather than null; the numeric fields default to 0.
			_description = "";
			_position_type_name = "";
			_remark_long = "";
		}
	}

	/// <summary>
	/// LSOUTPUT_证券投资管理_修改
	/// </summary>
	public class LSOUTPUT_证券投资管理_修改 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;

		public int ErrorNo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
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
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The response has no data fields beyond the three error values, which are read by
			// name.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_证券投资管理_修改()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}

}
