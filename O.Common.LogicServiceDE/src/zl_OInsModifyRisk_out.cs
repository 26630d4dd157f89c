/*
 * Carries one row of twenty values (ints, two doubles and three strings) to and from a T2 packet.
 * PackRowHeader declares the twenty columns with their types and sizes, PackRow appends the twenty
 * values in that same order, and UnpackRow fills the fields back by column name. The properties
 * read and write the same private fields. Only the three string setters pass values through the
 * base class CheckString, using the width their column was declared with. A sender calls
 * PackRowHeader before PackRow, while a receiver only needs UnpackRow.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common.LogicService;
    using O.Common.T2;
    using System.Runtime.CompilerServices;

    public class zl_oinsmodifyrisk_out : LSParamBase
    {
        private int _ins_id;
        private int _index_daily_modify;
        private int _ins_stock_id;
        private int _risk_serial_no;
        private int _warn_level;
        private int _warn_operation;
        private int _rule_id;
        private int _rule_type;
        /// <summary>
        /// The string fields start empty and the numeric fields start at zero, which are the same
        /// values UnpackRow passes as fallbacks.
        /// </summary>
        private string _rule_type_name = "";
        private string _rule_summary = "";
        private int _compare_direction;
        private double _set_value;
        private double _calc_value;
        private string _remark_short = "";
        private int _control_layer;
        private int _layer_id;
        private int _fact_layer_id;
        private int _display_unit;
        private int _stock_collect;
        private int _layer_collect;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public zl_oinsmodifyrisk_out()
        {
            // InitFields is inherited from LSParamBase and runs after the field initializers have
            // already set the strings to empty.
            base.InitFields();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // AddValue takes no field name, so each value is matched to its column purely by
            // position. This sequence must stay identical to PackRowHeader's; for example,
            // swapping the two double lines here would put calc_value under the set_value column.
            pack.AddValue(this._ins_id);
            pack.AddValue(this._index_daily_modify);
            pack.AddValue(this._ins_stock_id);
            pack.AddValue(this._risk_serial_no);
            pack.AddValue(this._warn_level);
            pack.AddValue(this._warn_operation);
            pack.AddValue(this._rule_id);
            pack.AddValue(this._rule_type);
            // Strings go out exactly as stored, because CheckString is called only in the property
            // setters and not here.
            pack.AddValue(this._rule_type_name);
            pack.AddValue(this._rule_summary);
            pack.AddValue(this._compare_direction);
            pack.AddValue(this._set_value);
            pack.AddValue(this._calc_value);
            pack.AddValue(this._remark_short);
            pack.AddValue(this._control_layer);
            pack.AddValue(this._layer_id);
            pack.AddValue(this._fact_layer_id);
            pack.AddValue(this._display_unit);
            pack.AddValue(this._stock_collect);
            // To add a field, append it at the same position in both PackRow and PackRowHeader,
            // and read it by name in UnpackRow.
            pack.AddValue(this._layer_collect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the columns in the exact order PackRow writes them. AddFieldInt is used for
            // ints, AddFieldStr for strings, and the ExtendPackMethod helper for doubles.
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("index_daily_modify");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("risk_serial_no");
            pack.AddFieldInt("warn_level");
            pack.AddFieldInt("warn_operation");
            pack.AddFieldInt("rule_id");
            pack.AddFieldInt("rule_type");
            // The widths given here (0x40 for rule_type_name, 0x80 for rule_summary and
            // remark_short) are the same numbers the matching setters pass to CheckString, so
            // changing one means changing the other.
            pack.AddFieldStr("rule_type_name", 0x40);
            pack.AddFieldStr("rule_summary", 0x80);
            pack.AddFieldInt("compare_direction");
            // Both doubles use ExtendPackMethod.AddFieldDouble with identical size arguments 0x12
            // and 5, so set_value and calc_value share one column format.
            ExtendPackMethod.AddFieldDouble(pack, "set_value", 0x12, 5);
            ExtendPackMethod.AddFieldDouble(pack, "calc_value", 0x12, 5);
            pack.AddFieldStr("remark_short", 0x80);
            pack.AddFieldInt("control_layer");
            pack.AddFieldInt("layer_id");
            pack.AddFieldInt("fact_layer_id");
            pack.AddFieldInt("display_unit");
            pack.AddFieldInt("stock_collect");
            pack.AddFieldInt("layer_collect");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads each column by name, so unlike PackRow the order of these lines does not
            // matter. Each call supplies 0, 0.0 or an empty string as its fallback argument.
            this._ins_id = unpack.GetInt("ins_id", 0);
            this._index_daily_modify = unpack.GetInt("index_daily_modify", 0);
            this._ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            this._risk_serial_no = unpack.GetInt("risk_serial_no", 0);
            this._warn_level = unpack.GetInt("warn_level", 0);
            this._warn_operation = unpack.GetInt("warn_operation", 0);
            this._rule_id = unpack.GetInt("rule_id", 0);
            this._rule_type = unpack.GetInt("rule_type", 0);
            // Strings read here are stored directly into the fields, bypassing the CheckString
            // call that the RuleTypeName, RuleSummary and RemarkShort setters make.
            this._rule_type_name = unpack.GetStr("rule_type_name", "");
            this._rule_summary = unpack.GetStr("rule_summary", "");
            this._compare_direction = unpack.GetInt("compare_direction", 0);
            this._set_value = unpack.GetDouble("set_value", 0.0);
            this._calc_value = unpack.GetDouble("calc_value", 0.0);
            this._remark_short = unpack.GetStr("remark_short", "");
            this._control_layer = unpack.GetInt("control_layer", 0);
            this._layer_id = unpack.GetInt("layer_id", 0);
            this._fact_layer_id = unpack.GetInt("fact_layer_id", 0);
            this._display_unit = unpack.GetInt("display_unit", 0);
            this._stock_collect = unpack.GetInt("stock_collect", 0);
            this._layer_collect = unpack.GetInt("layer_collect", 0);
        }

        /// <summary>
        /// Apart from the three string setters, every property setter stores its value with no
        /// check, so any int or double is accepted as given.
        /// </summary>
        public double CalcValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._calc_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._calc_value = value;
            }
        }

        public int CompareDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._compare_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._compare_direction = value;
            }
        }

        public int ControlLayer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._control_layer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._control_layer = value;
            }
        }

        public int DisplayUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._display_unit;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._display_unit = value;
            }
        }

        public int FactLayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fact_layer_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fact_layer_id = value;
            }
        }

        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_id = value;
            }
        }

        public int IndexDailyModify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._index_daily_modify;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._index_daily_modify = value;
            }
        }

        public int InsStockId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_stock_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_stock_id = value;
            }
        }

        public int LayerCollect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._layer_collect;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._layer_collect = value;
            }
        }

        public int LayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._layer_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._layer_id = value;
            }
        }

        public string RemarkShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._remark_short;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString takes the value by ref, so the string stored on the next line is
                // whatever CheckString leaves in it, handled against the 0x80 width declared for
                // remark_short.
                base.CheckString(ref value, "remark_short", 0x80);
                this._remark_short = value;
            }
        }

        public int RiskSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._risk_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._risk_serial_no = value;
            }
        }

        public int RuleId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rule_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rule_id = value;
            }
        }

        public string RuleSummary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rule_summary;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Uses the same 0x80 width as the rule_summary column declared in PackRowHeader;
                // the two numbers must move together.
                base.CheckString(ref value, "rule_summary", 0x80);
                this._rule_summary = value;
            }
        }

        public int RuleType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rule_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rule_type = value;
            }
        }

        public string RuleTypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rule_type_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The width 0x40 here is half that of the other two strings and must match the
                // rule_type_name column declaration.
                base.CheckString(ref value, "rule_type_name", 0x40);
                this._rule_type_name = value;
            }
        }

        public double SetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._set_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._set_value = value;
            }
        }

        public int StockCollect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._stock_collect;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._stock_collect = value;
            }
        }

        public int WarnLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._warn_level;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._warn_level = value;
            }
        }

        public int WarnOperation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._warn_operation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._warn_operation = value;
            }
        }
    }
}
