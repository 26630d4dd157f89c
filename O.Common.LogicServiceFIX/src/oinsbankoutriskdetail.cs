/*
 * Holds one triggered risk rule as a nineteen-column row for the IT2Packer/IT2UnPacker layer. The
 * first ten columns are the same as in oinsbankbondmatchriskdetail, without risk_context_id. After
 * them come nine more: the instruction and instruction-detail ids, the layer fields, two collect
 * fields, the rule type name and a warning level. To send, the caller sets properties and calls
 * PackRowHeader then PackRow; to receive, UnpackRow fills every field by name. The three strings
 * are length-checked in their setters; all other fields are stored unchanged.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One risk rule that an instruction (or its trial) triggered.
    /// </summary>
    public class oinsbankoutriskdetail : LSParamBase
    {
        private double _calc_value;
        private int _compare_direction;
        private int _display_unit;
        private string _remark_short;
        private int _risk_serial_no;
        private int _rule_id;
        private string _rule_summary;
        private int _rule_type;
        private double _set_value;
        private int _warn_operation;
        /// <summary>
        /// The fields from here on extend the shared rule columns. They are declared, packed and
        /// unpacked after the first ten, in this same order.
        /// </summary>
        private int _control_layer;
        private int _fact_layer_id;
        private int _ins_id;
        private int _ins_stock_id;
        private int _layer_collect;
        private int _layer_id;
        private string _rule_type_name;
        private int _stock_collect;
        private int _warn_level;

        /// <summary>
        /// 属性：计算值
        /// </summary>
        public double CalcValue
        {
            get { return _calc_value; }
            set { _calc_value = value; }
        }

        /// <summary>
        /// 属性：比较方向
        /// </summary>
        public int CompareDirection
        {
            get { return _compare_direction; }
            set { _compare_direction = value; }
        }

        /// <summary>
        /// 属性：显示单位
        /// </summary>
        public int DisplayUnit
        {
            get { return _display_unit; }
            set { _display_unit = value; }
        }

        /// <summary>
        /// 属性：风控说明
        /// </summary>
        public string RemarkShort
        {
            get { return _remark_short; }
            // The limit 512 equals the remark_short width in PackRowHeader.
            set { CheckString(ref value, "remark_short", 512); _remark_short = value; }
        }

        /// <summary>
        /// 属性：风控序号
        /// </summary>
        public int RiskSerialNo
        {
            get { return _risk_serial_no; }
            set { _risk_serial_no = value; }
        }

        /// <summary>
        /// 属性：风控规则序号
        /// </summary>
        public int RuleId
        {
            get { return _rule_id; }
            set { _rule_id = value; }
        }

        /// <summary>
        /// 属性：规则说明
        /// </summary>
        public string RuleSummary
        {
            get { return _rule_summary; }
            // The limit 1024 equals the rule_summary width in PackRowHeader.
            set { CheckString(ref value, "rule_summary", 1024); _rule_summary = value; }
        }

        /// <summary>
        /// 属性：规则类型
        /// </summary>
        public int RuleType
        {
            get { return _rule_type; }
            set { _rule_type = value; }
        }

        /// <summary>
        /// 属性：设置值
        /// </summary>
        public double SetValue
        {
            get { return _set_value; }
            set { _set_value = value; }
        }

        /// <summary>
        /// 属性：警告操作
        /// </summary>
        public int WarnOperation
        {
            get { return _warn_operation; }
            set { _warn_operation = value; }
        }

        /// <summary>
        /// 属性：控制层级
        /// </summary>
        public int ControlLayer
        {
            get { return _control_layer; }
            set { _control_layer = value; }
        }

        /// <summary>
        /// 属性：实际层级序号
        /// </summary>
        public int FactLayerId
        {
            get { return _fact_layer_id; }
            set { _fact_layer_id = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令明细序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：层级汇总
        /// </summary>
        public int LayerCollect
        {
            get { return _layer_collect; }
            set { _layer_collect = value; }
        }

        /// <summary>
        /// 属性：层级序号
        /// </summary>
        public int LayerId
        {
            get { return _layer_id; }
            set { _layer_id = value; }
        }

        /// <summary>
        /// 属性：规则类型名称
        /// </summary>
        public string RuleTypeName
        {
            get { return _rule_type_name; }
            // The limit 128 equals the rule_type_name width declared in PackRowHeader; a change to
            // either needs the other.
            set { CheckString(ref value, "rule_type_name", 128); _rule_type_name = value; }
        }

        /// <summary>
        /// 属性：证券汇总
        /// </summary>
        public int StockCollect
        {
            get { return _stock_collect; }
            set { _stock_collect = value; }
        }

        /// <summary>
        /// 属性：警告级别
        /// </summary>
        public int WarnLevel
        {
            get { return _warn_level; }
            set { _warn_level = value; }
        }

        /// <summary>
        /// PackRow depends on this order because AddValue carries no column name. The first ten
        /// columns keep the order used by oinsbankbondmatchriskdetail, minus its risk_context_id.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldDouble("calc_value", 18, 4);
            pack.AddFieldInt("compare_direction");
            pack.AddFieldInt("display_unit");
            pack.AddFieldStr("remark_short", 512);
            pack.AddFieldInt("risk_serial_no");
            pack.AddFieldInt("rule_id");
            pack.AddFieldStr("rule_summary", 1024);
            pack.AddFieldInt("rule_type");
            pack.AddFieldDouble("set_value", 18, 4);
            pack.AddFieldInt("warn_operation");
            // The extra block starts here. A new column needs a header line, an AddValue at the
            // same position in PackRow and a read in UnpackRow.
            pack.AddFieldInt("control_layer");
            pack.AddFieldInt("fact_layer_id");
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("layer_collect");
            pack.AddFieldInt("layer_id");
            pack.AddFieldStr("rule_type_name", 128);
            pack.AddFieldInt("stock_collect");
            pack.AddFieldInt("warn_level");
        }

        /// <summary>
        /// Adds all nineteen values in header order. Several int columns sit side by side (ins_id,
        /// ins_stock_id, layer_collect, layer_id), so a slip in their order would not show up as a
        /// type mismatch.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_calc_value);
            pack.AddValue(_compare_direction);
            pack.AddValue(_display_unit);
            pack.AddValue(_remark_short);
            pack.AddValue(_risk_serial_no);
            pack.AddValue(_rule_id);
            pack.AddValue(_rule_summary);
            pack.AddValue(_rule_type);
            pack.AddValue(_set_value);
            pack.AddValue(_warn_operation);
            // The second block's values, matching the header from control_layer onward.
            pack.AddValue(_control_layer);
            pack.AddValue(_fact_layer_id);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_layer_collect);
            pack.AddValue(_layer_id);
            pack.AddValue(_rule_type_name);
            pack.AddValue(_stock_collect);
            pack.AddValue(_warn_level);
        }

        /// <summary>
        /// Reads by column name, so it does not depend on the packing order. Fields are written
        /// directly, so none of the three strings is checked by CheckString here.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _calc_value = unpack.GetDouble("calc_value");
            _compare_direction = unpack.GetInt("compare_direction");
            _display_unit = unpack.GetInt("display_unit");
            _remark_short = unpack.GetStr("remark_short");
            _risk_serial_no = unpack.GetInt("risk_serial_no");
            _rule_id = unpack.GetInt("rule_id");
            _rule_summary = unpack.GetStr("rule_summary");
            _rule_type = unpack.GetInt("rule_type");
            _set_value = unpack.GetDouble("set_value");
            _warn_operation = unpack.GetInt("warn_operation");
            _control_layer = unpack.GetInt("control_layer");
            _fact_layer_id = unpack.GetInt("fact_layer_id");
            _ins_id = unpack.GetInt("ins_id");
            _ins_stock_id = unpack.GetInt("ins_stock_id");
            _layer_collect = unpack.GetInt("layer_collect");
            _layer_id = unpack.GetInt("layer_id");
            _rule_type_name = unpack.GetStr("rule_type_name");
            _stock_collect = unpack.GetInt("stock_collect");
            _warn_level = unpack.GetInt("warn_level");
        }

        /// <summary>
        /// The three strings start empty instead of null. The fourteen int and two double fields
        /// start at 0.
        /// </summary>
        public oinsbankoutriskdetail()
        {
            _remark_short = "";
            _rule_summary = "";
            _rule_type_name = "";
        }
    }
}
