/*
 * Holds one row of risk-check results tied to an entrust and converts it to and from the T2 packed
 * format. PackRowHeader declares the eighteen columns with their types and widths. PackRow then
 * appends the matching values by position, and UnpackRow reads them back by column name. The
 * setters for the three text properties pass values through CheckString with the same lengths
 * declared for those columns, while every other property stores its value as given.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    //定义与LS交互的数据结构

	// 委托风控信息
	public class oinsfutcancelrisk : LSParamBase
	{
		int _entrust_serial_no;         // 委托序号
		int _risk_serial_no;            // 风控内部序号
		int _warn_level;                // 风险级别
		int _warn_operation;            // 风险操作
		int _rule_id;                   // 规则编号
		int _rule_type;                 // 规则类别
		string _rule_type_name;         // 规则类别名
		string _rule_summary;           // 规则说明
		int _compare_direction;         // 比较方向
		double _set_value;              // 设定值
		double _calc_value;             // 视实值
		string _remark_short;           // 短期描述
		int _control_layer;             // 管理层次
		int _layer_id;                  // 分户识别码(实权)
		int _fact_layer_id;             // 分户识别码(实务)
		int _display_unit;              // 金额显示单位
		int _stock_collect;             // 合约汇总
		int _layer_collect;             // 分户汇总

		/// <summary>
		/// Starting the three strings as empty text makes a new row hold the same values that
		/// UnpackRow falls back to for missing string columns.
		/// </summary>
		public oinsfutcancelrisk()
		{
			_rule_type_name = "";
			_rule_summary = "";
			_remark_short = "";
		}

		public int EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}
		public int RiskSerialNo
		{
			get { return _risk_serial_no; }
			set { _risk_serial_no = value; }
		}
		public int WarnLevel
		{
			get { return _warn_level; }
			set { _warn_level = value; }
		}
		public int WarnOperation
		{
			get { return _warn_operation; }
			set { _warn_operation = value; }
		}
		public int RuleId
		{
			get { return _rule_id; }
			set { _rule_id = value; }
		}
		public int RuleType
		{
			get { return _rule_type; }
			set { _rule_type = value; }
		}
		public string RuleTypeName
		{
			get { return _rule_type_name; }
			// The limit 64 matches the width of rule_type_name in PackRowHeader, so keep the two
			// in step when changing either.
			set { CheckString(ref value, "RuleTypeName", 64); _rule_type_name = value; }
		}
		public string RuleSummary
		{
			get { return _rule_summary; }
			// The limit 128 matches the rule_summary width declared in PackRowHeader.
			set { CheckString(ref value, "RuleSummary", 128); _rule_summary = value; }
		}
		public int CompareDirection
		{
			get { return _compare_direction; }
			set { _compare_direction = value; }
		}
		public double SetValue
		{
			get { return _set_value; }
			set { _set_value = value; }
		}
		public double CalcValue
		{
			get { return _calc_value; }
			set { _calc_value = value; }
		}
		public string RemarkShort
		{
			get { return _remark_short; }
			// The limit 128 matches the remark_short width declared in PackRowHeader.
			set { CheckString(ref value, "RemarkShort", 128); _remark_short = value; }
		}
		public int ControlLayer
		{
			get { return _control_layer; }
			set { _control_layer = value; }
		}
		public int LayerId
		{
			get { return _layer_id; }
			set { _layer_id = value; }
		}
		public int FactLayerId
		{
			get { return _fact_layer_id; }
			set { _fact_layer_id = value; }
		}
		public int DisplayUnit
		{
			get { return _display_unit; }
			set { _display_unit = value; }
		}
		public int StockCollect
		{
			get { return _stock_collect; }
			set { _stock_collect = value; }
		}
		public int LayerCollect
		{
			get { return _layer_collect; }
			set { _layer_collect = value; }
		}






		/// <summary>
		/// Columns are declared in the exact order PackRow adds values. A new field needs a line
		/// here, a line in PackRow at the same position, and a read in UnpackRow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldInt("warn_level");
			pack.AddFieldInt("warn_operation");
			pack.AddFieldInt("rule_id");
			pack.AddFieldInt("rule_type");
			pack.AddFieldStr("rule_type_name", 64);
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldInt("compare_direction");
			// Both double columns are declared with width 18 and 5 decimal places.
			pack.AddFieldDouble("set_value", 18, 5);
			pack.AddFieldDouble("calc_value", 18, 5);
			pack.AddFieldStr("remark_short", 128);
			pack.AddFieldInt("control_layer");
			pack.AddFieldInt("layer_id");
			pack.AddFieldInt("fact_layer_id");
			pack.AddFieldInt("display_unit");
			pack.AddFieldInt("stock_collect");
			pack.AddFieldInt("layer_collect");
		}

		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no column name, so each value lands in the column at the same
			// position in PackRowHeader. Swapping the first two lines, for example, would put the
			// risk serial number under entrust_serial_no.
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_risk_serial_no);
			pack.AddValue(_warn_level);
			pack.AddValue(_warn_operation);
			pack.AddValue(_rule_id);
			pack.AddValue(_rule_type);
			pack.AddValue(_rule_type_name);
			pack.AddValue(_rule_summary);
			pack.AddValue(_compare_direction);
			pack.AddValue(_set_value);
			pack.AddValue(_calc_value);
			pack.AddValue(_remark_short);
			pack.AddValue(_control_layer);
			pack.AddValue(_layer_id);
			pack.AddValue(_fact_layer_id);
			pack.AddValue(_display_unit);
			pack.AddValue(_stock_collect);
			pack.AddValue(_layer_collect);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are read by column name, so the order of these lines does not matter. The
			// second argument is the fallback handed to the unpacker: 0 for ints, 0d for doubles
			// and empty text for strings.
			_entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			_risk_serial_no = unpack.GetInt("risk_serial_no", 0);
			_warn_level = unpack.GetInt("warn_level", 0);
			_warn_operation = unpack.GetInt("warn_operation", 0);
			_rule_id = unpack.GetInt("rule_id", 0);
			_rule_type = unpack.GetInt("rule_type", 0);
			_rule_type_name = unpack.GetStr("rule_type_name", "");
			_rule_summary = unpack.GetStr("rule_summary", "");
			_compare_direction = unpack.GetInt("compare_direction", 0);
			_set_value = unpack.GetDouble("set_value", 0d);
			_calc_value = unpack.GetDouble("calc_value", 0d);
			_remark_short = unpack.GetStr("remark_short", "");
			_control_layer = unpack.GetInt("control_layer", 0);
			_layer_id = unpack.GetInt("layer_id", 0);
			_fact_layer_id = unpack.GetInt("fact_layer_id", 0);
			_display_unit = unpack.GetInt("display_unit", 0);
			_stock_collect = unpack.GetInt("stock_collect", 0);
			_layer_collect = unpack.GetInt("layer_collect", 0);
		}

	}

}
