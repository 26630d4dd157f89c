/*
 * Wraps remote logic services in typed classes, each service class pairing one input class with
 * one output class and setting its descriptor in its constructor. A caller fills the input
 * object's properties and calls Call, which passes the input and a company id to the inherited
 * CallService. Each input class writes itself in two steps: PackRowHeader declares typed columns,
 * then PackRow appends values by position in the same order. Output classes read their columns by
 * name in UnpackRow. Services whose output mode is 无 discard the result and return nothing, while
 * single-row services return the first element CallService yields.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Service that sends one fund account id and gets back one row holding a single match_mark
    /// character.
    /// </summary>
    public class LS_财务批处处理周边_获取资金账号清算属性 : LogicServiceBase<LSINPUT_财务批处处理周边_获取资金账号清算属性, LSOUTPUT_财务批处处理周边_获取资金账号清算属性>
    {
        public LogicServiceOP.LSOUTPUT_财务批处处理周边_获取资金账号清算属性 Call(LogicServiceOP.LSINPUT_财务批处处理周边_获取资金账号清算属性 input, int companyId = -1)
        {
            // Only element 0 of what CallService returns is kept, because the output mode is
            // single-row; any further rows are dropped.
            return CallService(input, companyId)[0];
        }
        /// <summary>
        /// Sets this service's descriptor: its function id and name, the 业务公共 subsystem, one row
        /// in, one row out and a 60-second timeout.
        /// </summary>
        public LS_财务批处处理周边_获取资金账号清算属性()
        {
            Info.FunctionId = 1705322;
            Info.Name = "财务批处处理周边_获取资金账号清算属性";
            Info.SubSystem = SubSystem.业务公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

    }

    public class LSINPUT_财务批处处理周边_获取资金账号清算属性 : LSParamBase
    {
        private int _fund_id;

        /// <summary>
        /// 资金账号ID
        /// </summary>
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }

        /// <summary>
        /// Declares fund_id as the only int column, so PackRow has to add exactly one value.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
        }

        /// <summary>
        /// AddValue carries no column name, so this value is matched to fund_id purely by its
        /// position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
        }
    }

    public class LSOUTPUT_财务批处处理周边_获取资金账号清算属性 : LSParamBase
    {
        private char _match_mark;

        /// <summary>
        /// 匹配标志
        /// </summary>
        public char MatchMark
        {
            get
            {
                return _match_mark;
            }
            set
            {
                _match_mark = value;
            }
        }

        /// <summary>
        /// Reads match_mark by column name straight into the field rather than going through the
        /// public setter.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _match_mark = unpack.GetChar("match_mark");
        }

        public LSOUTPUT_财务批处处理周边_获取资金账号清算属性()
        {
            // Starts as a space instead of the char default '\0', so an object that was never
            // unpacked still holds that space.
            _match_mark = ' ';
        }
    }
}

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Delete service that returns nothing: its Call is void and its output mode is 无.
    /// </summary>
    public class LS_财务批处理周边_删除多产品导入数据 : LogicServiceBase<LSINPUT_财务批处理周边_删除多产品导入数据, LSOUTPUT_财务批处理周边_删除多产品导入数据>
    {
        public void Call(LogicServiceOP.LSINPUT_财务批处理周边_删除多产品导入数据 input, int companyId = -1)
        {
            // The value of CallService is ignored because the output mode is 无 and the output
            // class reads no columns.
            CallService(input, companyId);
        }
        /// <summary>
        /// Uses a 500-second timeout, against the 60 seconds of the single-row query services in
        /// this file.
        /// </summary>
        public LS_财务批处理周边_删除多产品导入数据()
        {
            Info.FunctionId = 1705323;
            Info.Name = "财务批处理周边_删除多产品导入数据";
            Info.SubSystem = SubSystem.业务公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 500;
        }

    }

    public class LSINPUT_财务批处理周边_删除多产品导入数据 : LSParamBase
    {
        private int _action_in;

        /// <summary>
        /// Created once in the constructor and never reassigned; the property has no setter, so
        /// callers add rows to this list rather than replacing it.
        /// </summary>
        private readonly List<LogicServiceOP.bat_odeletemanyfund> _odeletemanyfund;

        /// <summary>
        /// 1增量，其它全量删除
        /// </summary>
        public int ActionIn
        {
            get
            {
                return _action_in;
            }
            set
            {
                _action_in = value;
            }
        }

        public List<LogicServiceOP.bat_odeletemanyfund> Odeletemanyfund
        {
            get
            {
                return _odeletemanyfund;
            }
        }

        /// <summary>
        /// action_in goes out as an int column, and the whole odeletemanyfund list as one raw
        /// column with a size of 16000000.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("action_in");
            pack.AddFieldRaw("odeletemanyfund", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_action_in);
            // PackBizObjectList packs every list entry into one raw value, so however many rows
            // are queued they still go out as the single value of the one input row.
            pack.AddValue(this.PackBizObjectList<LogicServiceOP.bat_odeletemanyfund>(_odeletemanyfund));
        }
        public LSINPUT_财务批处理周边_删除多产品导入数据()
        {
            // Built here so the list is not null when Odeletemanyfund is read or when PackRow
            // packs it.
            _odeletemanyfund = new System.Collections.Generic.List<LogicServiceOP.bat_odeletemanyfund>();
        }
    }

    public class LSOUTPUT_财务批处理周边_删除多产品导入数据 : LSParamBase
    {
        /// <summary>
        /// Empty because this service's output mode is 无 and it returns no columns.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}

namespace O.Common.LogicServiceOP
{
    public class LS_财务批处理周边_删除导入资金数据 : LogicServiceBase<LSINPUT_财务批处理周边_删除导入资金数据, LSOUTPUT_财务批处理周边_删除导入资金数据>
    {
        /// <summary>
        /// The companyId argument goes to CallService on its own; the CompanyId property of the
        /// input is a separate value packed as the company_id column, and nothing here links the
        /// two.
        /// </summary>
        public void Call(LogicServiceOP.LSINPUT_财务批处理周边_删除导入资金数据 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
        public LS_财务批处理周边_删除导入资金数据()
        {
            Info.FunctionId = 1705319;
            Info.Name = "财务批处理周边_删除导入资金数据";
            Info.SubSystem = SubSystem.业务公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 500;
        }

    }

    /// <summary>
    /// Names the data to delete by operator, company, product, fund account and account type, all
    /// sent as one row.
    /// </summary>
    public class LSINPUT_财务批处理周边_删除导入资金数据 : LSParamBase
    {
        private int _operator_no;

        private int _company_id;

        private int _asset_id;

        private int _fund_id;

        private char _capital_account_type;

        /// <summary>
        /// 操作员号
        /// </summary>
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }

        /// <summary>
        /// 资金账号ID
        /// </summary>
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }

        /// <summary>
        /// 资金账号类型
        /// </summary>
        public char CapitalAccountType
        {
            get
            {
                return _capital_account_type;
            }
            set
            {
                _capital_account_type = value;
            }
        }

        /// <summary>
        /// Declares five columns in the order PackRow appends their values; adding, removing or
        /// moving a field means changing both methods the same way.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("capital_account_type");
        }

        /// <summary>
        /// Order must stay operator_no, company_id, asset_id, fund_id, capital_account_type so that
        /// each value lands in the column declared at the same position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_operator_no);
            pack.AddValue(_company_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_capital_account_type);
        }

        /// <summary>
        /// Only the char field needs an explicit default; it starts as a space instead of '\0',
        /// while the ints start at 0.
        /// </summary>
        public LSINPUT_财务批处理周边_删除导入资金数据()
        {
            _capital_account_type = ' ';
        }
    }

    /// <summary>
    /// No columns to read, matching the 无 output mode.
    /// </summary>
    public class LSOUTPUT_财务批处理周边_删除导入资金数据 : LSParamBase
    {
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Same five-column request shape and 500-second timeout as 删除导入资金数据, sent to a different
    /// function, with no output.
    /// </summary>
    public class LS_财务批处理周边_删除手工导入持仓数据 : LogicServiceBase<LSINPUT_财务批处理周边_删除手工导入持仓数据, LSOUTPUT_财务批处理周边_删除手工导入持仓数据>
    {
        /// <summary>
        /// As with the other delete services, the companyId argument and the input's CompanyId
        /// property are passed independently.
        /// </summary>
        public void Call(LogicServiceOP.LSINPUT_财务批处理周边_删除手工导入持仓数据 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
        public LS_财务批处理周边_删除手工导入持仓数据()
        {
            Info.FunctionId = 1705320;
            Info.Name = "财务批处理周边_删除手工导入持仓数据";
            Info.SubSystem = SubSystem.业务公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 500;
        }

    }

    public class LSINPUT_财务批处理周边_删除手工导入持仓数据 : LSParamBase
    {
        private int _operator_no;

        private int _company_id;

        private int _asset_id;

        private int _fund_id;

        private char _capital_account_type;

        /// <summary>
        /// 操作员号
        /// </summary>
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }

        /// <summary>
        /// 资金账号ID
        /// </summary>
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }

        /// <summary>
        /// 资金账号类型
        /// </summary>
        public char CapitalAccountType
        {
            get
            {
                return _capital_account_type;
            }
            set
            {
                _capital_account_type = value;
            }
        }

        /// <summary>
        /// Column order here and value order in PackRow have to match, as in the other five-column
        /// delete request.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("capital_account_type");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_operator_no);
            pack.AddValue(_company_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_capital_account_type);
        }

        /// <summary>
        /// Defaults the account type to a space; the int fields stay 0 unless set.
        /// </summary>
        public LSINPUT_财务批处理周边_删除手工导入持仓数据()
        {
            _capital_account_type = ' ';
        }
    }

    /// <summary>
    /// Empty reader for a service that returns no columns.
    /// </summary>
    public class LSOUTPUT_财务批处理周边_删除手工导入持仓数据 : LSParamBase
    {
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Status query over a set of fund accounts passed as one string, returning one row with a type
    /// code and error details.
    /// </summary>
    public class LS_财务批处理周边_批处理流程状态获取 : LogicServiceBase<LSINPUT_财务批处理周边_批处理流程状态获取, LSOUTPUT_财务批处理周边_批处理流程状态获取>
    {
        public LogicServiceOP.LSOUTPUT_财务批处理周边_批处理流程状态获取 Call(LogicServiceOP.LSINPUT_财务批处理周边_批处理流程状态获取 input, int companyId = -1)
        {
            // Keeps only the first returned row, since the output mode is single-row.
            return CallService(input, companyId)[0];
        }
        public LS_财务批处理周边_批处理流程状态获取()
        {
            Info.FunctionId = 1705321;
            Info.Name = "财务批处理周边_批处理流程状态获取";
            Info.SubSystem = SubSystem.业务公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

    }

    public class LSINPUT_财务批处理周边_批处理流程状态获取 : LSParamBase
    {
        private string _fund_id_list;

        /// <summary>
        /// 多个资金账户用“;”隔开
        /// </summary>
        public string FundIdList
        {
            get
            {
                return _fund_id_list;
            }
            set
            {
                // CheckString receives value by ref along with the column name and the same 4000
                // limit used as the column width in PackRowHeader, so whatever it leaves in value
                // is what gets stored.
                CheckString(ref value, "fund_id_list", 4000);
                _fund_id_list = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // Width 4000 matches the limit checked in the FundIdList setter.
            pack.AddFieldStr("fund_id_list", 4000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }

        public LSINPUT_财务批处理周边_批处理流程状态获取()
        {
            // Starts as an empty string rather than null, so PackRow has a string to add even if
            // FundIdList is never set.
            _fund_id_list = "";
        }
    }

    public class LSOUTPUT_财务批处理周边_批处理流程状态获取 : LSParamBase
    {
        private int _type;

        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        /// <summary>
        /// 状态（1：成功 other：错误）
        /// </summary>
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // Limit 1024 applies only when the property is set from code; UnpackRow writes the
                // field directly.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 错误路径集
        /// </summary>
        public string ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// Each field is read by its column name, so column order in the reply does not matter. The
        /// strings are stored without CheckString, so the setter limits are not applied to returned
        /// values.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _type = unpack.GetInt("type");
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// String fields start empty rather than null; the two ints start at 0 until UnpackRow
        /// fills them.
        /// </summary>
        public LSOUTPUT_财务批处理周边_批处理流程状态获取()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Query by company id whose single output row carries a whole list of hy_ofundasset entries.
    /// </summary>
    public class LS_产品_公司下产品单元查询 : LogicServiceBase<LSINPUT_产品_公司下产品单元查询, LSOUTPUT_产品_公司下产品单元查询>
    {
        public LogicServiceOP.LSOUTPUT_产品_公司下产品单元查询 Call(LogicServiceOP.LSINPUT_产品_公司下产品单元查询 input, int companyId = -1)
        {
            // The one output row holds the full list in Rows, so taking element 0 still gives
            // every returned entry.
            return CallService(input, companyId)[0];
        }
        public LS_产品_公司下产品单元查询()
        {
            Info.FunctionId = 1102036;
            Info.Name = "产品_公司下产品单元查询";
            Info.SubSystem = SubSystem.基础公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

    }

    public class LSINPUT_产品_公司下产品单元查询 : LSParamBase
    {
        private int _company_id;

        /// <summary>
        /// 一级公司ID
        /// </summary>
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
        }
    }

    public class LSOUTPUT_产品_公司下产品单元查询 : LSParamBase
    {
        private readonly List<LogicServiceOP.hy_ofundasset> _rows;

        public List<LogicServiceOP.hy_ofundasset> Rows
        {
            get
            {
                return _rows;
            }
        }

        /// <summary>
        /// The list arrives as one raw column named rows and is unpacked by UnpackBizObjectList
        /// into the existing _rows list, not into a new one.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this.UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        public LSOUTPUT_产品_公司下产品单元查询()
        {
            // Created once here; Rows has no setter, so readers always get this same list
            // instance.
            _rows = new List<LogicServiceOP.hy_ofundasset>();
        }
    }
}

namespace O.Common.LogicServiceOP
{
    public class LS_产品_根据账号标识查产品信息 : LogicServiceBase<LSINPUT_产品_根据账号标识查产品信息, LSOUTPUT_产品_根据账号标识查产品信息>
    {
        public LogicServiceOP.LSOUTPUT_产品_根据账号标识查产品信息 Call(LogicServiceOP.LSINPUT_产品_根据账号标识查产品信息 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
        /// <summary>
        /// Sets function id, name, the 基础公共 subsystem, single-row input and output and a 60-second
        /// timeout; Call returns only the first row CallService yields.
        /// </summary>
        public LS_产品_根据账号标识查产品信息()
        {
            Info.FunctionId = 1102040;
            Info.Name = "产品_根据账号标识查产品信息";
            Info.SubSystem = SubSystem.基础公共;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

    }
}
