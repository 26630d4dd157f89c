/*
 * Carries one row of twenty-two values (integer ids and codes, two double measurements and three
 * length-limited strings) and converts it to and from the T2 format through the overrides of
 * LSParamBase. Sending takes two steps: PackRowHeader declares each column's name and type, then
 * PackRow adds values by position, so both must list the fields in one sequence. Receiving goes
 * through UnpackRow, which fetches each column by name from the result set. The property setters
 * check the three strings against the same widths used in the header, while UnpackRow and the
 * constructor assign fields directly.
 */
using HSUCF.Communication;
using O.Common.T2;
using System;

namespace O.Common.LogicServiceOP {
	/// <summary>
	/// Format definition <br/>0 日志记录时间（ add_time ）  # Int<br/>1 控制的层级（ layer_id ）  # Int<br/>2 风控对交易的处理（ warn_operation ）  # Int<br/>3 触发值（ calc_value ）  # Dou<br/>4 阈值（ set_value ）  # Dou<br/>5 (风控规则)概要说明（ rule_summary ）  # String<br/>6 限制规则类型（ rule_type ）  # Int<br/>7 规则类型名（ rule_type_name ）  # String<br/>8 展现的单位（ display_unit ）  # Int<br/>9 相关规则 ID（ rule_id ）  # Int<br/>10 风控的预警级别（ warn_level ）  # Int<br/>11 风控控制层（ control_layer ）  # Int<br/>12 所属交易商系统（ inter_code ）  # Int<br/>13 基金代码（ fund_id ）  # Int<br/>14 资产编号（ asset_id ）  # Int<br/>15 组合代码（ combi_id ）  # Int<br/>16 标的代码（ ins_id ）  # Int<br/>17 内部委托号  # Int<br/>18 下单市场  # Int<br/>19 上交所下单报盘号  # String<br/>20 委托方向  # Int<br/>21 标准证券代码  # Int<br/>
	/// </summary>
	public class oriskwarnresult : LSParamBase {
		/// <summary>
		/// Field order here mirrors the column order used by PackRowHeader and PackRow, which makes
		/// the positional pairing easy to check line by line. The compiler does not enforce this
		/// order.
		/// </summary>
		private int _add_time;
		private int _layer_id;
		private int _warn_operation;
		/// <summary>
		/// These are the only two double fields. They are declared with
		/// ExtendPackMethod.AddFieldDouble and read with GetDouble, while every other numeric field
		/// uses the int calls.
		/// </summary>
		private double _calc_value;
		private double _set_value;
		/// <summary>
		/// Each of the three string fields carries a width: 128 here, 64 for _rule_type_name and 32
		/// for _report_code. The same numbers appear in the setters' CheckString calls and in
		/// PackRowHeader.
		/// </summary>
		private string _rule_summary;
		private int _rule_type;
		private string _rule_type_name;
		private int _display_unit;
		private int _rule_id;
		private int _warn_level;
		private int _control_layer;
		private int _inter_code;
		/// <summary>
		/// The id and code fields from _inter_code through _ins_stock_id are plain ints with no
		/// checks in their setters, so any int, including 0 or a negative, is stored and packed as
		/// given.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _ins_id;
		/// <summary>
		/// From here on the format definition gives no column name in parentheses. The names
		/// actually sent and read are the strings in PackRowHeader and UnpackRow, for example
		/// entrust_serial_no for this field.
		/// </summary>
		private int _entrust_serial_no;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		private int _ins_stock_id;
		#region " property & method for field 日志记录时间（ add_time ）  # Int " 
		/// <summary>
		/// 字段 日志记录时间（ add_time ）  # Int 的属性 
		/// </summary>
		public int AddTime {
			// NoInlining, used on every accessor and method in this class, keeps each property
			// access a real method call instead of letting the JIT inline it.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _add_time; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_add_time = value;
			}
		}
		#endregion
		#region " property & method for field 控制的层级（ layer_id ）  # Int " 
		/// <summary>
		/// 字段 控制的层级（ layer_id ）  # Int 的属性 
		/// </summary>
		public int LayerId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _layer_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_layer_id = value;
			}
		}
		#endregion
		#region " property & method for field 风控对交易的处理（ warn_operation ）  # Int " 
		/// <summary>
		/// 字段 风控对交易的处理（ warn_operation ）  # Int 的属性 
		/// </summary>
		public int WarnOperation {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _warn_operation; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_warn_operation = value;
			}
		}
		#endregion
		#region " property & method for field 触发值（ calc_value ）  # Dou " 
		/// <summary>
		/// 字段 触发值（ calc_value ）  # Dou 的属性 
		/// </summary>
		public double CalcValue {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _calc_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_calc_value = value;
			}
		}
		#endregion
		#region " property & method for field 阈值（ set_value ）  # Dou " 
		/// <summary>
		/// 字段 阈值（ set_value ）  # Dou 的属性 
		/// </summary>
		public double SetValue {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _set_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_set_value = value;
			}
		}
		#endregion
		#region " property & method for field (风控规则)概要说明（ rule_summary ）  # String " 
		/// <summary>
		/// 字段 (风控规则)概要说明（ rule_summary ）  # String 的属性 
		/// </summary>
		public string RuleSummary {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rule_summary; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// CheckString gets the column name and the 128 limit declared for rule_summary.
				// UnpackRow writes _rule_summary directly, so values that arrive from a result set
				// skip this call.
				CheckString(ref value, "rule_summary", 128);
				_rule_summary = value;
			}
		}
		#endregion
		#region " property & method for field 限制规则类型（ rule_type ）  # Int " 
		/// <summary>
		/// 字段 限制规则类型（ rule_type ）  # Int 的属性 
		/// </summary>
		public int RuleType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rule_type; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_rule_type = value;
			}
		}
		#endregion
		#region " property & method for field 规则类型名（ rule_type_name ）  # String " 
		/// <summary>
		/// 字段 规则类型名（ rule_type_name ）  # String 的属性 
		/// </summary>
		public string RuleTypeName {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rule_type_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// This follows the same pattern with the 64 width of rule_type_name, and the limit
				// has to change together with the header declaration.
				CheckString(ref value, "rule_type_name", 64);
				_rule_type_name = value;
			}
		}
		#endregion
		#region " property & method for field 展现的单位（ display_unit ）  # Int " 
		/// <summary>
		/// 字段 展现的单位（ display_unit ）  # Int 的属性 
		/// </summary>
		public int DisplayUnit {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _display_unit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_display_unit = value;
			}
		}
		#endregion
		#region " property & method for field 相关规则 ID（ rule_id ）  # Int " 
		/// <summary>
		/// 字段 相关规则 ID（ rule_id ）  # Int 的属性 
		/// </summary>
		public int RuleId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rule_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_rule_id = value;
			}
		}
		#endregion
		#region " property & method for field 风控的预警级别（ warn_level ）  # Int " 
		/// <summary>
		/// 字段 风控的预警级别（ warn_level ）  # Int 的属性 
		/// </summary>
		public int WarnLevel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _warn_level; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_warn_level = value;
			}
		}
		#endregion
		#region " property & method for field 风控控制层（ control_layer ）  # Int " 
		/// <summary>
		/// 字段 风控控制层（ control_layer ）  # Int 的属性 
		/// </summary>
		public int ControlLayer {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _control_layer; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_control_layer = value;
			}
		}
		#endregion
		#region " property & method for field 所属交易商系统（ inter_code ）  # Int " 
		/// <summary>
		/// 字段 所属交易商系统（ inter_code ）  # Int 的属性 
		/// </summary>
		public int InterCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _inter_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_inter_code = value;
			}
		}
		#endregion
		#region " property & method for field 基金代码（ fund_id ）  # Int " 
		/// <summary>
		/// 字段 基金代码（ fund_id ）  # Int 的属性 
		/// </summary>
		public int FundId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_fund_id = value;
			}
		}
		#endregion
		#region " property & method for field 资产编号（ asset_id ）  # Int " 
		/// <summary>
		/// 字段 资产编号（ asset_id ）  # Int 的属性 
		/// </summary>
		public int AssetId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_asset_id = value;
			}
		}
		#endregion
		#region " property & method for field 组合代码（ combi_id ）  # Int " 
		/// <summary>
		/// 字段 组合代码（ combi_id ）  # Int 的属性 
		/// </summary>
		public int CombiId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _combi_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_combi_id = value;
			}
		}
		#endregion
		#region " property & method for field 标的代码（ ins_id ）  # Int " 
		/// <summary>
		/// 字段 标的代码（ ins_id ）  # Int 的属性 
		/// </summary>
		public int InsId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _ins_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_ins_id = value;
			}
		}
		#endregion
		#region " property & method for field 内部委托号  # Int " 
		/// <summary>
		/// 字段 内部委托号  # Int 的属性 
		/// </summary>
		public int EntrustSerialNo {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _entrust_serial_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_entrust_serial_no = value;
			}
		}
		#endregion
		#region " property & method for field 下单市场  # Int " 
		/// <summary>
		/// 字段 下单市场  # Int 的属性 
		/// </summary>
		public int MarketNo {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_market_no = value;
			}
		}
		#endregion
		#region " property & method for field 上交所下单报盘号  # String " 
		/// <summary>
		/// 字段 上交所下单报盘号  # String 的属性 
		/// </summary>
		public string ReportCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// The 32 here matches the header width of report_code, the narrowest of the three
				// strings.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
		#endregion
		#region " property & method for field 委托方向  # Int " 
		/// <summary>
		/// 字段 委托方向  # Int 的属性 
		/// </summary>
		public int EntrustDirection {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _entrust_direction; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_entrust_direction = value;
			}
		}
		#endregion
		#region " property & method for field 标准证券代码  # Int " 
		/// <summary>
		/// 字段 标准证券代码  # Int 的属性 
		/// </summary>
		public int InsStockId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _ins_stock_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_ins_stock_id = value;
			}
		}
		#endregion
		/// <summary>
		/// Declares twenty-two columns: seventeen int, two double and three string. PackRow adds
		/// values in this same order, so a column inserted here needs its value inserted at the
		/// matching point in PackRow and a name-based read added to UnpackRow.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("add_time");
			pack.AddFieldInt("layer_id");
			pack.AddFieldInt("warn_operation");
			// The double columns go through the ExtendPackMethod helper from O.Common.T2 instead
			// of an IT2Packer method, and both pass the same 18 and 5 arguments.
			ExtendPackMethod.AddFieldDouble(pack, "calc_value", 18, 5);
			ExtendPackMethod.AddFieldDouble(pack, "set_value", 18, 5);
			// The string widths 128, 64 and 32 are the same numbers that the property setters pass
			// to CheckString.
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldInt("rule_type");
			pack.AddFieldStr("rule_type_name", 64);
			pack.AddFieldInt("display_unit");
			pack.AddFieldInt("rule_id");
			pack.AddFieldInt("warn_level");
			pack.AddFieldInt("control_layer");
			pack.AddFieldInt("inter_code");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldInt("ins_stock_id");
		}
		/// <summary>
		/// Values are added without names, so position alone links each value to a header column.
		/// The fourth and fifth values land in calc_value and set_value, and swapping those two
		/// lines would still pack but would exchange the two columns' contents.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_add_time);
			pack.AddValue(_layer_id);
			pack.AddValue(_warn_operation);
			pack.AddValue(_calc_value);
			pack.AddValue(_set_value);
			pack.AddValue(_rule_summary);
			pack.AddValue(_rule_type);
			pack.AddValue(_rule_type_name);
			pack.AddValue(_display_unit);
			pack.AddValue(_rule_id);
			pack.AddValue(_warn_level);
			pack.AddValue(_control_layer);
			pack.AddValue(_inter_code);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_ins_id);
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_market_no);
			// _report_code is the twentieth value and matches the 32-wide string column. It is
			// packed exactly as held, since PackRow does not call CheckString.
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			// _ins_stock_id closes the row as the twenty-second value, matching the last
			// AddFieldInt in the header. Adding a column at the end means extending PackRowHeader,
			// PackRow and UnpackRow together.
			pack.AddValue(_ins_stock_id);
		}
		/// <summary>
		/// Each column is fetched by its name, so these reads need not follow the header order, but
		/// a renamed column must be renamed both here and in PackRowHeader. The explicit cast
		/// throws InvalidCastException when the unpacker does not implement IT2ResultSet.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack) {
			_add_time = ((IT2ResultSet)unpack).GetInt("add_time", 0);
			_layer_id = ((IT2ResultSet)unpack).GetInt("layer_id", 0);
			_warn_operation = ((IT2ResultSet)unpack).GetInt("warn_operation", 0);
			// The doubles use GetDouble with 0 as the second argument, ints use GetInt with 0, and
			// strings use GetStr with an empty string. These are the same values that the
			// constructor and the language give a new object.
			_calc_value = ((IT2ResultSet)unpack).GetDouble("calc_value", 0);
			_set_value = ((IT2ResultSet)unpack).GetDouble("set_value", 0);
			// Strings read here are stored without passing through CheckString.
			_rule_summary = ((IT2ResultSet)unpack).GetStr("rule_summary", "");
			_rule_type = ((IT2ResultSet)unpack).GetInt("rule_type", 0);
			_rule_type_name = ((IT2ResultSet)unpack).GetStr("rule_type_name", "");
			_display_unit = ((IT2ResultSet)unpack).GetInt("display_unit", 0);
			_rule_id = ((IT2ResultSet)unpack).GetInt("rule_id", 0);
			_warn_level = ((IT2ResultSet)unpack).GetInt("warn_level", 0);
			_control_layer = ((IT2ResultSet)unpack).GetInt("control_layer", 0);
			_inter_code = ((IT2ResultSet)unpack).GetInt("inter_code", 0);
			_fund_id = ((IT2ResultSet)unpack).GetInt("fund_id", 0);
			_asset_id = ((IT2ResultSet)unpack).GetInt("asset_id", 0);
			_combi_id = ((IT2ResultSet)unpack).GetInt("combi_id", 0);
			_ins_id = ((IT2ResultSet)unpack).GetInt("ins_id", 0);
			_entrust_serial_no = ((IT2ResultSet)unpack).GetInt("entrust_serial_no", 0);
			_market_no = ((IT2ResultSet)unpack).GetInt("market_no", 0);
			_report_code = ((IT2ResultSet)unpack).GetStr("report_code", "");
			_entrust_direction = ((IT2ResultSet)unpack).GetInt("entrust_direction", 0);
			_ins_stock_id = ((IT2ResultSet)unpack).GetInt("ins_stock_id", 0);
		}
		/// <summary>
		/// Only the three strings are set, to empty, because int and double fields start at 0 by
		/// language rule. A new object therefore packs empty strings and zeros, not nulls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public oriskwarnresult() {
			#region " initialize all fields to default value "
			_rule_summary = "";
			_rule_type_name = "";
			_report_code = "";
			#endregion
		}
	};
}
