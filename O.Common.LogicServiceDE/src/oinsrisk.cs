/*
 * Carries one row of nineteen values (fourteen ints, three strings, two doubles) to and from a T2
 * message through the LSParamBase overrides. PackRowHeader declares each column's name, type and
 * size, and PackRow appends this object's values in that same sequence, so the two methods must
 * stay in step. UnpackRow fills the fields back in by column name and supplies a fallback for each
 * one. The string setters pass each value to CheckString with the same width that PackRowHeader
 * declares for its column.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	// 实际的入参对象，应当根据情况继承三类结构：委托书、查询参数和回报结果
	public class oinsrisk : LSParamBase
	{
		/// <summary>
		/// Each field backs one property and one packed column whose name is the field name without
		/// the leading underscore, e.g. _warn_level and "warn_level".
		/// </summary>
		private int _ins_id;
		private int _ins_stock_id;
		private int _risk_serial_no;
		private int _warn_level;
		private int _warn_operation;
		private int _rule_id;
		private int _rule_type;
		private string _rule_type_name;
		private string _rule_summary;
		private int _compare_direction;
		private double _set_value;
		private double _calc_value;
		private string _remark_short;
		private int _control_layer;
		private int _layer_id;
		private int _fact_layer_id;
		private int _display_unit;
		private int _stock_collect;
		private int _layer_collect;

		/// <summary>
		/// Only the strings need setting here, since the numeric fields already default to 0; a
		/// freshly built object therefore packs empty strings rather than null.
		/// </summary>
		public oinsrisk()
		{
			_rule_type_name = "";
			_rule_summary = "";
			_remark_short = "";
		}

		/// <summary>
		/// 投资组合代码
		/// </summary>
		public int InsId
		{
			get { return _ins_id; }
			set { _ins_id = value;}
		}

		/// <summary>
		/// 证券流水号
		/// </summary>
		public int InsStockId
		{
			get { return _ins_stock_id; }
			set { _ins_stock_id = value;}
		}

		/// <summary>
		/// 风控结果序号
		/// </summary>
		public int RiskSerialNo
		{
			get { return _risk_serial_no; }
			set { _risk_serial_no = value;}
		}

		/// <summary>
		/// 风险级别
		/// </summary>
		public int WarnLevel
		{
			get { return _warn_level; }
			set { _warn_level = value;}
		}

		/// <summary>
		/// 风险操作
		/// </summary>
		public int WarnOperation
		{
			get { return _warn_operation; }
			set { _warn_operation = value;}
		}

		/// <summary>
		/// 计算序号
		/// </summary>
		public int RuleId
		{
			get { return _rule_id; }
			set { _rule_id = value;}
		}

		/// <summary>
		/// 风控规则类别
		/// </summary>
		public int RuleType
		{
			get { return _rule_type; }
			set { _rule_type = value;}
		}

		/// <summary>
		/// 风控类型名称
		/// </summary>
		public string RuleTypeName
		{
			get { return _rule_type_name; }
			// CheckString is given the column name and 64, the same width PackRowHeader declares
			// for rule_type_name, so a change to one width should be made in both places.
			set { CheckString(ref value, "rule_type_name", 64); _rule_type_name = value;}
		}

		/// <summary>
		/// 风控描述
		/// </summary>
		public string RuleSummary
		{
			get { return _rule_summary; }
			// The limit of 128 here matches the width declared for rule_summary in PackRowHeader.
			set { CheckString(ref value, "rule_summary", 128); _rule_summary = value;}
		}

		/// <summary>
		/// 控制对比方向
		/// </summary>
		public int CompareDirection
		{
			get { return _compare_direction; }
			set { _compare_direction = value;}
		}

		/// <summary>
		/// 限制型风控设定值
		/// </summary>
		public double SetValue
		{
			get { return _set_value; }
			set { _set_value = value;}
		}

		/// <summary>
		/// 控制参考计算值
		/// </summary>
		public double CalcValue
		{
			get { return _calc_value; }
			set { _calc_value = value;}
		}

		/// <summary>
		/// 简短描述
		/// </summary>
		public string RemarkShort
		{
			get { return _remark_short; }
			// The limit of 128 here matches the width declared for remark_short in PackRowHeader.
			set { CheckString(ref value, "remark_short", 128); _remark_short = value;}
		}

		/// <summary>
		/// 控制层次
		/// </summary>
		public int ControlLayer
		{
			get { return _control_layer; }
			set { _control_layer = value;}
		}

		/// <summary>
		/// 控制层次标志
		/// </summary>
		public int LayerId
		{
			get { return _layer_id; }
			set { _layer_id = value;}
		}

		/// <summary>
		/// 交易控制层次标志
		/// </summary>
		public int FactLayerId
		{
			get { return _fact_layer_id; }
			set { _fact_layer_id = value;}
		}

		/// <summary>
		/// 计量单位
		/// </summary>
		public int DisplayUnit
		{
			get { return _display_unit; }
			set { _display_unit = value;}
		}

		/// <summary>
		/// 证券控制集合
		/// </summary>
		public int StockCollect
		{
			get { return _stock_collect; }
			set { _stock_collect = value;}
		}

		/// <summary>
		/// 层次控制集合
		/// </summary>
		public int LayerCollect
		{
			get { return _layer_collect; }
			set { _layer_collect = value;}
		}

		/// <summary>
		/// 封装打包结果集的变量名
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			//----------------------------------[oinsrisk]----------------------------------
			pack.AddFieldInt("ins_id");
			// The order of these declarations is the column order. PackRow adds values by position
			// in exactly this sequence, so a field inserted here needs an insert at the same
			// position there, or every later value lands in the wrong column.
			pack.AddFieldInt("ins_stock_id");
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldInt("warn_level");
			pack.AddFieldInt("warn_operation");
			pack.AddFieldInt("rule_id");
			pack.AddFieldInt("rule_type");
			// These string widths match the limits the property setters pass to CheckString.
			pack.AddFieldStr("rule_type_name", 64);
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldInt("compare_direction");
			// Both doubles are declared with the same two size arguments, 18 and 5.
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

		/// <summary>
		/// 按照不同方向不同策略的报文，填充应用报文域
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			//---------------------------------[oinsrisk]---------------------------------
			pack.AddValue(_ins_id);
			// Values are positional, with nothing naming them. The AddValue overload is picked by
			// each field's C# type, which lines up with the AddFieldInt, AddFieldStr or
			// AddFieldDouble declared at the same position.
			pack.AddValue(_ins_stock_id);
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

		/// <summary>
		/// 应用报文域与该对象的定义进行赋值反填充
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			//--------------------------------[oinsrisk]----------------------------------
			_ins_id = unpack.GetInt("ins_id", 0);
			// Each field is fetched by its column name, so the order here does not have to match
			// the header. The second argument is the fallback, 0 for ints.
			_ins_stock_id = unpack.GetInt("ins_stock_id", 0);
			_risk_serial_no = unpack.GetInt("risk_serial_no", 0);
			_warn_level = unpack.GetInt("warn_level", 0);
			_warn_operation = unpack.GetInt("warn_operation", 0);
			_rule_id = unpack.GetInt("rule_id", 0);
			_rule_type = unpack.GetInt("rule_type", 0);
			// The string fallbacks are empty strings, which keeps the non-null state the
			// constructor set up.
			_rule_type_name = unpack.GetStr("rule_type_name", "");
			_rule_summary = unpack.GetStr("rule_summary", "");
			_compare_direction = unpack.GetInt("compare_direction", 0);
			// Doubles fall back to 0, the same value a new object starts with.
			_set_value = unpack.GetDouble("set_value", 0);
			_calc_value = unpack.GetDouble("calc_value", 0);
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
