/*
 * Defines six parameter classes that carry rows through a T2 packer. Each class keeps private
 * fields behind properties and declares its column layout in PackRowHeader. It writes one row's
 * values in PackRow and reads them back by name in UnpackRow. String setters pass the incoming
 * value by reference to CheckString, with a per-field length, before storing it, while numeric
 * setters store the value as given. PackRowHeader has to come before PackRow on the same packer,
 * because AddValue carries no field name and values match header columns only by position.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
#region yh_oyhcustomindexrateinfoqry类

	//yh_oyhcustomindexrateinfoqry[业务]API查询
	public class yh_oyhcustomindexrateinfoqry : LSParamBase
	{
		/// <summary>
		/// Backing fields hold the values exactly as packed; only the property setters run
		/// CheckString, so UnpackRow and the constructor write here without that check.
		/// </summary>
		private string _report_code;
		private string _rate_name;

		//报表代码
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				// Value is passed by ref, so CheckString may replace it before it is stored; the
				// limit of 32 matches the width declared for report_code in PackRowHeader.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		//比例名称
		public string RateName
		{
			get { return _rate_name; }
			set
			{
				CheckString(ref value, "rate_name", 32);
				_rate_name = value;
			}
		}

		/// <summary>
		/// The lengths here repeat the limits used in the setters, so a change to one should be
		/// matched in the other.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("rate_name", 32);
		}

		/// <summary>
		/// Values line up with PackRowHeader's columns by position, so reordering only one of the
		/// two methods would put report_code data under the rate_name column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_report_code);
			pack.AddValue(_rate_name);
		}

		/// <summary>
		/// Fields are looked up by name, so their order does not matter here; the second argument
		/// is the fallback used when the column is absent.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_report_code = unpack.GetStr("report_code", "");
			_rate_name = unpack.GetStr("rate_name", "");
		}

		/// <summary>
		/// Strings start empty so PackRow sends an empty string rather than null when a setter was
		/// never called.
		/// </summary>
		public yh_oyhcustomindexrateinfoqry()
		{
			_report_code = "";
			_rate_name = "";
		}
	}

#endregion

#region yh_oyhcustomindexruleqry类

	//yh_oyhcustomindexruleqry[业务]API查询
	public class yh_oyhcustomindexruleqry : LSParamBase
	{
		/// <summary>
		/// Numeric fields keep C#'s zero default, which is also UnpackRow's fallback, so an unset
		/// field and a missing column look the same.
		/// </summary>
		private int _config_id;
		private int _base_index_type;
		private int _market_no;
		private string _report_code;
		private double _weight;
		private int _modify_operator;
		private string _time_stamp;

		//配置ID
		public int ConfigId
		{
			get { return _config_id; }
			set { _config_id = value; }
		}

		//指数类型
		public int BaseIndexType
		{
			get { return _base_index_type; }
			set { _base_index_type = value; }
		}

		//市场编码
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}

		//报表代码
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		//权重
		public double Weight
		{
			get { return _weight; }
			set { _weight = value; }
		}

		//操作员代码
		public int ModifyOperator
		{
			get { return _modify_operator; }
			set { _modify_operator = value; }
		}

		//时间戳
		public string TimeStamp
		{
			get { return _time_stamp; }
			set
			{
				// time_stamp is held as text with a limit of 20, the same width declared for it in
				// the header.
				CheckString(ref value, "time_stamp", 20);
				_time_stamp = value;
			}
		}

		/// <summary>
		/// Seven columns in this order; PackRow must add exactly seven values in the same sequence,
		/// for example weight as the fifth value.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
			pack.AddFieldInt("base_index_type");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldDouble("weight", 16, 8);
			pack.AddFieldInt("modify_operator");
			pack.AddFieldStr("time_stamp", 20);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
			pack.AddValue(_base_index_type);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_weight);
			pack.AddValue(_modify_operator);
			pack.AddValue(_time_stamp);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id = unpack.GetInt("config_id", 0);
			_base_index_type = unpack.GetInt("base_index_type", 0);
			_market_no = unpack.GetInt("market_no", 0);
			_report_code = unpack.GetStr("report_code", "");
			// A missing weight reads back as 0d, which cannot be told apart from a real zero
			// weight.
			_weight = unpack.GetDouble("weight", 0d);
			_modify_operator = unpack.GetInt("modify_operator", 0);
			_time_stamp = unpack.GetStr("time_stamp", "");
		}

		/// <summary>
		/// Only the two string fields need setting; the five numeric fields already default to
		/// zero.
		/// </summary>
		public yh_oyhcustomindexruleqry()
		{
			_report_code = "";
			_time_stamp = "";
		}
	}

#endregion

#region yh_oyhcustomindexruleupd类

	//yh_oyhcustomindexruleupd[业务]API创建
	public class yh_oyhcustomindexruleupd : LSParamBase
	{
		/// <summary>
		/// Unlike the query class above, this row starts with update_type and has neither
		/// modify_operator nor time_stamp, so its header declares six columns.
		/// </summary>
		private int _update_type;
		private int _config_id;
		private int _base_index_type;
		private int _market_no;
		private string _report_code;
		private double _weight;

		//处理标志
		public int UpdateType
		{
			get { return _update_type; }
			set { _update_type = value; }
		}

		//配置ID
		public int ConfigId
		{
			get { return _config_id; }
			set { _config_id = value; }
		}

		//指数类型
		public int BaseIndexType
		{
			get { return _base_index_type; }
			set { _base_index_type = value; }
		}

		//市场编码
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}

		//报表代码
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		//权重
		public double Weight
		{
			get { return _weight; }
			set { _weight = value; }
		}

		/// <summary>
		/// update_type is the first column here, so every later value sits one position further
		/// along than it would without that field.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("config_id");
			pack.AddFieldInt("base_index_type");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldDouble("weight", 16, 8);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_update_type);
			pack.AddValue(_config_id);
			pack.AddValue(_base_index_type);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_weight);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_update_type = unpack.GetInt("update_type", 0);
			_config_id = unpack.GetInt("config_id", 0);
			_base_index_type = unpack.GetInt("base_index_type", 0);
			_market_no = unpack.GetInt("market_no", 0);
			_report_code = unpack.GetStr("report_code", "");
			_weight = unpack.GetDouble("weight", 0d);
		}

		/// <summary>
		/// report_code is the only string field, so it is the only one set; the numeric fields
		/// start at zero.
		/// </summary>
		public yh_oyhcustomindexruleupd()
		{
			_report_code = "";
		}
	}

#endregion

#region yh_oyhfutkindrelationinfo类

	//yh_oyhfutkindrelationinfo[业务]API查询
	public class yh_oyhfutkindrelationinfo : LSParamBase
	{
		/// <summary>
		/// Variety and kind each pair an integer id with a name of up to 128 characters; both ids
		/// default to zero.
		/// </summary>
		private int _future_variety_id;
		private string _future_variety_name;
		private int _future_kind_id;
		private string _future_kind_name;

		//期货品种
		public int FutureVarietyId
		{
			get { return _future_variety_id; }
			set { _future_variety_id = value; }
		}

		//期货品种名称
		public string FutureVarietyName
		{
			get { return _future_variety_name; }
			set
			{
				CheckString(ref value, "future_variety_name", 128);
				_future_variety_name = value;
			}
		}

		//期货品种
		public int FutureKindId
		{
			get { return _future_kind_id; }
			set { _future_kind_id = value; }
		}

		//期货品种
		public string FutureKindName
		{
			get { return _future_kind_name; }
			set
			{
				CheckString(ref value, "future_kind_name", 128);
				_future_kind_name = value;
			}
		}

		/// <summary>
		/// Columns alternate id, name, id, name, and PackRow follows the same alternation value by
		/// value.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("future_variety_id");
			pack.AddFieldStr("future_variety_name", 128);
			pack.AddFieldInt("future_kind_id");
			pack.AddFieldStr("future_kind_name", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_future_variety_id);
			pack.AddValue(_future_variety_name);
			pack.AddValue(_future_kind_id);
			pack.AddValue(_future_kind_name);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_future_variety_id = unpack.GetInt("future_variety_id", 0);
			_future_variety_name = unpack.GetStr("future_variety_name", "");
			_future_kind_id = unpack.GetInt("future_kind_id", 0);
			_future_kind_name = unpack.GetStr("future_kind_name", "");
		}

		public yh_oyhfutkindrelationinfo()
		{
			_future_variety_name = "";
			_future_kind_name = "";
		}
	}

#endregion

#region yh_oyhfutspotorginfoqry类

	//yh_oyhfutspotorginfoqry[业务]API查询
	public class yh_oyhfutspotorginfoqry : LSParamBase
	{
		private string _out_org_code;
		private string _org_name;

		//外部机构代码
		public string OutOrgCode
		{
			get { return _out_org_code; }
			set
			{
				// out_org_code allows 64 characters and org_name 128; the same widths are declared
				// in PackRowHeader.
				CheckString(ref value, "out_org_code", 64);
				_out_org_code = value;
			}
		}

		//机构名称
		public string OrgName
		{
			get { return _org_name; }
			set
			{
				CheckString(ref value, "org_name", 128);
				_org_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("out_org_code", 64);
			pack.AddFieldStr("org_name", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_out_org_code);
			pack.AddValue(_org_name);
		}

		/// <summary>
		/// Rows read from the packer overwrite both fields directly, without the CheckString step
		/// the setters apply.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_out_org_code = unpack.GetStr("out_org_code", "");
			_org_name = unpack.GetStr("org_name", "");
		}

		public yh_oyhfutspotorginfoqry()
		{
			_out_org_code = "";
			_org_name = "";
		}
	}

#endregion

#region yh_oyhproductnameqry类

	//yh_oyhproductnameqry[业务]API查询
	public class yh_oyhproductnameqry : LSParamBase
	{
		private string _spot_product_code;
		private string _spot_product_name;

		//现货品种代码
		public string SpotProductCode
		{
			get { return _spot_product_code; }
			set
			{
				// The code allows 64 characters and the name allows 128, the same split as the
				// organisation class above.
				CheckString(ref value, "spot_product_code", 64);
				_spot_product_code = value;
			}
		}

		//现货品种名称
		public string SpotProductName
		{
			get { return _spot_product_name; }
			set
			{
				CheckString(ref value, "spot_product_name", 128);
				_spot_product_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("spot_product_code", 64);
			pack.AddFieldStr("spot_product_name", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_spot_product_code);
			pack.AddValue(_spot_product_name);
		}

		/// <summary>
		/// An absent column leaves the field as an empty string, the same value the constructor
		/// sets.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_spot_product_code = unpack.GetStr("spot_product_code", "");
			_spot_product_name = unpack.GetStr("spot_product_name", "");
		}

		public yh_oyhproductnameqry()
		{
			_spot_product_code = "";
			_spot_product_name = "";
		}
	}

#endregion

}
