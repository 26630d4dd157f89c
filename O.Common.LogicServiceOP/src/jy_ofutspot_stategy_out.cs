/*
 * Holds one output row of a strategy definition and moves it to and from T2 packets through the
 * LSParamBase hooks. Each string property passes a new value through CheckString with a limit
 * equal to the width PackRowHeader declares for that column, while the int and char properties
 * store values unchanged. PackRowHeader declares the sixteen columns, PackRow writes the current
 * field values in that same order, and UnpackRow fills the fields back from a received row by
 * column name. The constructor sets the string and char fields to the same values UnpackRow falls
 * back to, so a new row and one unpacked from an empty row hold identical values.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public;
using O.Common.Config;


namespace O.Common.LogicServiceOP
{
    #region jy_ofutspot_stategy表
    /// <summary>
    /// 策略定义类-输出
    /// </summary>
    public class jy_ofutspot_stategy_out : LSParamBase
    {
        #region 属性
        
        /// <summary>
        /// Backing fields are read and written directly by PackRow, UnpackRow and the constructor,
        /// so renaming or adding a field means updating all three as well as PackRowHeader.
        /// </summary>
        private int _strategy_id;

        /// <summary>
        /// 策略ID(联合主键) 
        /// </summary>
        public int StrategyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _strategy_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _strategy_id = value;
            }
        }

        private string _combistrategy_code;

        /// <summary>
        /// 组合策略代码(用于查询 不能重复) 
        /// </summary>
        public string CombistrategyCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _combistrategy_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString takes the value by ref, so the string stored is whatever it leaves
                // in value; the limit 32 is the width PackRowHeader gives combistrategy_code, and
                // every other string setter here pairs its limit with the header the same way
                // (128, 256, 1024, 4000, 64).
                CheckString(ref value, "combistrategy_code", 32);
                _combistrategy_code = value;
            }
        }

        private string _strategy_name;

        /// <summary>
        /// 策略名称 
        /// </summary>
        public string StrategyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _strategy_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "strategy_name", 128);
                _strategy_name = value;
            }
        }

        private string _future_kind_id_list;

        /// <summary>
        /// 品种ID_LIST 以逗号分隔(多选) 
        /// </summary>
        public string FutureKindIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _future_kind_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "future_kind_id_list", 256);
                _future_kind_id_list = value;
            }
        }

        private string _online_operator_list;

        /// <summary>
        /// 有操作权限的当前在线操作员列表 以逗号分隔 
        /// </summary>
        public string OnlineOperatorList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _online_operator_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "online_operator_list", 1024);
                _online_operator_list = value;
            }
        }

        private string _operator_list;

        /// <summary>
        /// 操作员列表 以逗号分隔(用于多选控件返回) 
        /// </summary>
        public string OperatorList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // operator_list has the largest limit in the class, 4000, and PackRowHeader
                // declares the same 4000 width, so the two numbers must change together.
                CheckString(ref value, "operator_list", 4000);
                _operator_list = value;
            }
        }

        /// <summary>
        /// Int properties like this one have no setter check, so any int, including 0 and
        /// negatives, is stored as given; 0 is also what UnpackRow stores when it falls back to its
        /// default.
        /// </summary>
        private int _parent_dept_id;

        /// <summary>
        /// 投资经理(部门)的上级部门ID 
        /// </summary>
        public int ParentDeptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _parent_dept_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _parent_dept_id = value;
            }
        }

        private string _dept_name;

        /// <summary>
        /// 投资经理部门名称 
        /// </summary>
        public string DeptName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _dept_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "dept_name", 128);
                _dept_name = value;
            }
        }

        private int _dept_id;

        /// <summary>
        /// 投资经理(部门)ID 
        /// </summary>
        public int DeptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _dept_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dept_id = value;
            }
        }

        private int _fund_id;

        /// <summary>
        /// 基金ID 
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }

        private int _asset_id;

        /// <summary>
        /// 投资组合ID 
        /// </summary>
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }

        private int _combi_id;

        /// <summary>
        /// COMBI_ID 
        /// </summary>
        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _combi_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _combi_id = value;
            }
        }

        private string _remark;

        /// <summary>
        /// 备注 
        /// </summary>
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "remark", 256);
                _remark = value;
            }
        }

        private string _out_org_code;

        /// <summary>
        /// 外方机构代码 
        /// </summary>
        public string OutOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _out_org_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "out_org_code", 64);
                _out_org_code = value;
            }
        }

        /// <summary>
        /// A single character; both a new object and an unpacked row that falls back to the default
        /// hold a space here.
        /// </summary>
        private char _exist_flag;

        /// <summary>
        /// 存续标志(YES存续  NO撤销)默认YES 
        /// </summary>
        public char ExistFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _exist_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _exist_flag = value;
            }
        }

        private string _belong_group_name;

        /// <summary>
        /// 所属成员团队名称 
        /// </summary>
        public string BelongGroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _belong_group_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "belong_group_name", 128);
                _belong_group_name = value;
            }
        }
        #endregion

        #region 打包解包方法

        /// <summary>
        /// PackRow's AddValue calls carry no column names, so its values line up with these columns
        /// only by position; the order of calls here and in PackRow must stay the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("strategy_id");
            pack.AddFieldStr("combistrategy_code", 32);
            pack.AddFieldStr("strategy_name", 128);
            pack.AddFieldStr("future_kind_id_list", 256);
            pack.AddFieldStr("online_operator_list", 1024);
            pack.AddFieldStr("operator_list", 4000);
            pack.AddFieldInt("parent_dept_id");
            pack.AddFieldStr("dept_name", 128);
            pack.AddFieldInt("dept_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldStr("remark", 256);
            pack.AddFieldStr("out_org_code", 64);
            // exist_flag is declared as a char column with no width, matching the char backing
            // field.
            pack.AddFieldChar("exist_flag");
            pack.AddFieldStr("belong_group_name", 128);
        }

        /// <summary>
        /// Appends one value per column in header order; for example, a freshly constructed object
        /// writes 0 for strategy_id, empty strings for the five string columns that follow, 0 for
        /// parent_dept_id, and so on up to a space for exist_flag and an empty belong_group_name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_strategy_id);
            pack.AddValue(_combistrategy_code);
            pack.AddValue(_strategy_name);
            pack.AddValue(_future_kind_id_list);
            pack.AddValue(_online_operator_list);
            pack.AddValue(_operator_list);
            pack.AddValue(_parent_dept_id);
            pack.AddValue(_dept_name);
            pack.AddValue(_dept_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_remark);
            pack.AddValue(_out_org_code);
            pack.AddValue(_exist_flag);
            pack.AddValue(_belong_group_name);
        }

        /// <summary>
        /// Reads each column by name rather than by position, with the second argument as the
        /// fallback: 0 for ints, an empty string for strings, a space for the char; values go
        /// straight into the backing fields, so CheckString is not run on received data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _strategy_id = unpack.GetInt("strategy_id", 0);
            _combistrategy_code = unpack.GetStr("combistrategy_code", "");
            _strategy_name = unpack.GetStr("strategy_name", "");
            _future_kind_id_list = unpack.GetStr("future_kind_id_list", "");
            _online_operator_list = unpack.GetStr("online_operator_list", "");
            _operator_list = unpack.GetStr("operator_list", "");
            _parent_dept_id = unpack.GetInt("parent_dept_id", 0);
            _dept_name = unpack.GetStr("dept_name", "");
            _dept_id = unpack.GetInt("dept_id", 0);
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _remark = unpack.GetStr("remark", "");
            _out_org_code = unpack.GetStr("out_org_code", "");
            // The space fallback is the same value the constructor gives _exist_flag, so unpacked
            // and new objects agree.
            _exist_flag = unpack.GetChar("exist_flag", ' ');
            _belong_group_name = unpack.GetStr("belong_group_name", "");
        }
        #endregion

        /// <summary>
        /// Only the string and char fields are set here; the int fields keep the language default
        /// 0. Starting the strings at empty means PackRow has a non-null value for every string
        /// column even if no setter was ever called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ofutspot_stategy_out()
        {
            _combistrategy_code = "";
            _strategy_name = "";
            _future_kind_id_list = "";
            _online_operator_list = "";
            _operator_list = "";
            _dept_name = "";
            _remark = "";
            _out_org_code = "";
            _exist_flag = ' ';
            _belong_group_name = "";
        }
    }
    #endregion
}
