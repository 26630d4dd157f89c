/*
 * Declares request and response parameter classes, plus service wrappers, for several remote
 * functions exchanged through IT2 packers and unpackers. Each LS_ class fills Info in its
 * constructor with a function id, name, subsystem, row modes and timeout, and its Call hands the
 * input to the inherited CallService with a company id that defaults to -1. An input object
 * declares its columns in PackRowHeader and then writes one row of values in PackRow, so the two
 * must list the same columns in the same order and type. An output object reads its fields back by
 * column name in UnpackRow. String setters pass the value to CheckString with the same column name
 * and length that the header declares, while constructors assign empty text to the string fields
 * directly.
 */
using HSUCF.Communication;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Request row with four columns: two ints, a market list string of up to 4000 characters, and
    /// a single business-property character.
    /// </summary>
    public class LSINPUT_权限_操作员有业务查询权限的产品单元查询 : LSParamBase
    {
        /// <summary>
        /// Each column is declared here in the order PackRow sends values, so adding, removing or
        /// moving a column here without the same change in PackRow would put values under the wrong
        /// column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("input:operator_no");
            pack.AddFieldInt("input:company_id");
            // The 4000 here matches the limit that the MarketNoList setter passes to CheckString,
            // so a change to one needs the same change to the other.
            pack.AddFieldStr("input:market_no_list", 4000);
            pack.AddFieldChar("input:business_property");
        }

        /// <summary>
        /// Values go out in exactly the header's order: operator, company, market list, business
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_operator_no);
            pack.AddValue(_company_id);
            pack.AddValue(_market_no_list);
            pack.AddValue(_business_property);
        }

        /// <summary>
        /// Ints start at 0. The string starts as empty text and the char as a space, so an instance
        /// whose setters are never called sends a space rather than the default '\0'. These
        /// assignments write the fields directly and do not pass through CheckString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_权限_操作员有业务查询权限的产品单元查询()
        {
            _market_no_list = "";
            _business_property = ' ';
        }


        private int _operator_no;
        public int OperatorNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _operator_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _operator_no = value; }
        }
        private int _company_id;
        public int CompanyId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _company_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _company_id = value; }
        }
        private string _market_no_list;
        public string MarketNoList
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _market_no_list; }
        // The value is passed by ref, so whatever CheckString leaves in it, checked against the
        // column name and the 4000 limit, is what gets stored and later packed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:market_no_list", 4000);
            _market_no_list = value; }
        }
        private char _business_property;
        public char BusinessProperty
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _business_property; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _business_property = value; }
        }
    }

    /// <summary>
    /// Response row for the request above. UnpackRow fills four int ids, and the setters here run
    /// no checks.
    /// </summary>
    public class LSOUTPUT_权限_操作员有业务查询权限的产品单元查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Values are fetched by column name rather than by position, and these names carry no
            // "input:" prefix, unlike the request columns.
            _asset_id = unpack.GetInt("asset_id");
            _fund_id = unpack.GetInt("fund_id");
            _capital_account_id = unpack.GetInt("capital_account_id");
            _combi_id = unpack.GetInt("combi_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_权限_操作员有业务查询权限的产品单元查询()
        {
        }

        private int _asset_id;
        public int AssetId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _asset_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _asset_id = value; }
        }
        private int _fund_id;
        public int FundId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _fund_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _fund_id = value; }
        }
        private int _capital_account_id;
        public int CapitalAccountId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _capital_account_id = value; }
        }
        private int _combi_id;
        public int CombiId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _combi_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _combi_id = value; }
        }
    }

    /// <summary>
    /// #1102519 权限_查询有权限的资金账号信息
    /// </summary>
    public class LS_权限_查询有权限的资金账号信息 : LogicServiceBase<LSINPUT_权限_查询有权限的资金账号信息, LSOUTPUT_权限_查询有权限的资金账号信息>
    {
        /// <summary>
        /// The service for function 1102519 takes one input row and returns many rows, with a
        /// 60-second timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_权限_查询有权限的资金账号信息()
        {
            Info.FunctionId = 1102519;
            Info.Name = "权限_查询有权限的资金账号信息";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns every row that CallService produces as a list. companyId is passed through
        /// unchanged, so the default -1 reaches CallService as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_权限_查询有权限的资金账号信息> Call(LSINPUT_权限_查询有权限的资金账号信息 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// Request with a single int column: the company id, which is 0 unless it is set.
    /// </summary>
    public class LSINPUT_权限_查询有权限的资金账号信息 : LSParamBase
    {
        private int _company_id;
        public int CompanyId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _company_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _company_id = value; }
        }

        /// <summary>
        /// There is only one column, so the header and the row have only one place where they must
        /// stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("input:company_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_权限_查询有权限的资金账号信息()
        {
        }
    }

    /// <summary>
    /// Response row describing one capital account: an int id plus a number and a name, each
    /// limited to 128 characters in its setter.
    /// </summary>
    public class LSOUTPUT_权限_查询有权限的资金账号信息 : LSParamBase
    {
        private int _capital_account_id;
        public int CapitalAccountId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _capital_account_id = value; }
        }
        private string _capital_account_no;
        public string CapitalAccountNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "capital_account_no", 128);
            _capital_account_no = value; }
        }
        private string _capital_account_name;
        public string CapitalAccountName
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_name; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "capital_account_name", 128);
            _capital_account_name = value; }
        }

        /// <summary>
        /// The fields are assigned directly rather than through the properties, so strings read
        /// from the response are not passed through CheckString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _capital_account_id = unpack.GetInt("capital_account_id");
            _capital_account_no = unpack.GetStr("capital_account_no");
            _capital_account_name = unpack.GetStr("capital_account_name");
        }

        /// <summary>
        /// Strings start as empty text, so an instance that has not been unpacked returns "" rather
        /// than null from its getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_权限_查询有权限的资金账号信息()
        {
            _capital_account_no = "";
            _capital_account_name = "";
        }
    }

    /// <summary>
    /// #1860209 查询外部接口_历史重复数据删除
    /// </summary>
    public class LS_查询外部接口_历史重复数据删除 : LogicServiceBase<LSINPUT_查询外部接口_历史重复数据删除, LSOUTPUT_查询外部接口_历史重复数据删除>
    {
        /// <summary>
        /// The service for function 1860209 sends one row and expects one row back. Its timeout of
        /// 600 seconds is ten times the 60 used by the other services here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_查询外部接口_历史重复数据删除()
        {
            Info.FunctionId = 1860209;
            Info.Name = "查询外部接口_历史重复数据删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 600;
        }

        /// <summary>
        /// Returns only the first element of the list from CallService. If that list were empty,
        /// the List indexer would throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_查询外部接口_历史重复数据删除 Call(LSINPUT_查询外部接口_历史重复数据删除 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// Request with no scalar columns. Its only content is a list of jy_odelete_in items that is
    /// sent as one raw column.
    /// </summary>
    public class LSINPUT_查询外部接口_历史重复数据删除 : LSParamBase
    {
        /// <summary>
        /// The field is readonly and the property has only a getter, so callers cannot replace the
        /// list. They fill it through DeleteInList, and the same instance lives as long as this
        /// object does.
        /// </summary>
        private readonly List<jy_odelete_in> _delete_in_list;
        public List<jy_odelete_in> DeleteInList
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _delete_in_list; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // One raw column with a declared size of 16000000 and no "input:" prefix on its name.
            pack.AddFieldRaw("delete_in_list", 16000000);
        }

        /// <summary>
        /// The whole list is turned into a single value by PackBizObjectList, and that value fills
        /// the one column of the one row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this.PackBizObjectList<jy_odelete_in>(_delete_in_list));
        }

        /// <summary>
        /// Creating the list here means DeleteInList never returns null, even before any item is
        /// added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_查询外部接口_历史重复数据删除()
        {
            _delete_in_list = new List<jy_odelete_in>();
        }
    }

    /// <summary>
    /// Single response row holding an error number and an error text. The setter limits the text to
    /// 1024 characters.
    /// </summary>
    public class LSOUTPUT_查询外部接口_历史重复数据删除 : LSParamBase
    {
        private int _error_no;
        public int ErrorNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _error_no = value; }
        }
        private string _error_info;
        public string ErrorInfo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_info; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "error_info", 1024);
            _error_info = value; }
        }

        /// <summary>
        /// Fields are read by name and assigned directly, so the 1024 check in the ErrorInfo setter
        /// is not applied to unpacked text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_查询外部接口_历史重复数据删除()
        {
            _error_info = "";
        }
    }

    /// <summary>
    /// #1832910 标准化PB通_单元映射配置修改
    /// </summary>
    public class LS_标准化PB通_单元映射配置修改 : LogicServiceBase<LSINPUT_标准化PB通_单元映射配置修改, LSOUTPUT_标准化PB通_单元映射配置修改>
    {
        /// <summary>
        /// The service for function 1832910 sends one input row, and its output mode is 无. This
        /// matches Call returning void and the empty UnpackRow of its output class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准化PB通_单元映射配置修改()
        {
            Info.FunctionId = 1832910;
            Info.Name = "标准化PB通_单元映射配置修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Any return value from CallService is discarded, so callers learn only whether the call
        /// returned or threw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_标准化PB通_单元映射配置修改 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// Request with four columns: config id, branch capital account, capital account number and
    /// broker id. Its layout, names and limits are the same as the input class for 1832909.
    /// </summary>
    public class LSINPUT_标准化PB通_单元映射配置修改 : LSParamBase
    {
        private int _trans_config_id;
        public int TransConfigId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _trans_config_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _trans_config_id = value; }
        }
        private string _branch_capital_account;
        public string BranchCapitalAccount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _branch_capital_account; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:branch_capital_account", 128);
            _branch_capital_account = value; }
        }
        private string _capital_account_no;
        public string CapitalAccountNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:capital_account_no", 128);
            _capital_account_no = value; }
        }
        private int _broker_id;
        public int BrokerId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _broker_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _broker_id = value; }
        }

        /// <summary>
        /// The 128 sizes match the limits used by the BranchCapitalAccount and CapitalAccountNo
        /// setters, and the column order must match PackRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("input:trans_config_id");
            pack.AddFieldStr("input:branch_capital_account", 128);
            pack.AddFieldStr("input:capital_account_no", 128);
            pack.AddFieldInt("input:broker_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_branch_capital_account);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_broker_id);
        }

        /// <summary>
        /// Both strings start as empty text, so leaving either one unset sends "" in that column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_标准化PB通_单元映射配置修改()
        {
            _branch_capital_account = "";
            _capital_account_no = "";
        }
    }

    /// <summary>
    /// Has nothing to unpack because the service declares no output rows. The class exists only to
    /// satisfy the LogicServiceBase type parameters.
    /// </summary>
    public class LSOUTPUT_标准化PB通_单元映射配置修改 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准化PB通_单元映射配置修改()
        {
        }
    }

    /// <summary>
    /// #1832911 标准化PB通_单元映射配置删除
    /// </summary>
    public class LS_标准化PB通_单元映射配置删除 : LogicServiceBase<LSINPUT_标准化PB通_单元映射配置删除, LSOUTPUT_标准化PB通_单元映射配置删除>
    {
        /// <summary>
        /// The service for function 1832911 uses the same settings as 1832910: single-row input, no
        /// output, and a 60-second timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准化PB通_单元映射配置删除()
        {
            Info.FunctionId = 1832911;
            Info.Name = "标准化PB通_单元映射配置删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_标准化PB通_单元映射配置删除 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// Request with only two columns, the config id and the branch capital account. Unlike the
    /// other two request classes for these functions, it has no account number or broker column.
    /// </summary>
    public class LSINPUT_标准化PB通_单元映射配置删除 : LSParamBase
    {
        private int _trans_config_id;
        public int TransConfigId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _trans_config_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _trans_config_id = value; }
        }
        private string _branch_capital_account;
        public string BranchCapitalAccount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _branch_capital_account; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:branch_capital_account", 128);
            _branch_capital_account = value; }
        }

        /// <summary>
        /// Declares the two columns in the order PackRow writes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("input:trans_config_id");
            pack.AddFieldStr("input:branch_capital_account", 128);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_branch_capital_account);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_标准化PB通_单元映射配置删除()
        {
            _branch_capital_account = "";
        }
    }

    /// <summary>
    /// Has an empty UnpackRow, matching the service's 无 output mode.
    /// </summary>
    public class LSOUTPUT_标准化PB通_单元映射配置删除 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准化PB通_单元映射配置删除()
        {
        }
    }

    /// <summary>
    /// #1832909 标准化PB通_单元映射配置新增
    /// </summary>
    public class LS_标准化PB通_单元映射配置新增 : LogicServiceBase<LSINPUT_标准化PB通_单元映射配置新增, LSOUTPUT_标准化PB通_单元映射配置新增>
    {
        /// <summary>
        /// The service for function 1832909 has the same single-row input, no output and 60-second
        /// timeout as the other two functions for the same config.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准化PB通_单元映射配置新增()
        {
            Info.FunctionId = 1832909;
            Info.Name = "标准化PB通_单元映射配置新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_标准化PB通_单元映射配置新增 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// Its columns, sizes and defaults are the same as the input class for 1832910, so a change to
    /// the shared layout likely needs to be made in both classes.
    /// </summary>
    public class LSINPUT_标准化PB通_单元映射配置新增 : LSParamBase
    {
        private int _trans_config_id;
        public int TransConfigId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _trans_config_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _trans_config_id = value; }
        }
        private string _branch_capital_account;
        public string BranchCapitalAccount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _branch_capital_account; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:branch_capital_account", 128);
            _branch_capital_account = value; }
        }
        private string _capital_account_no;
        public string CapitalAccountNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _capital_account_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "input:capital_account_no", 128);
            _capital_account_no = value; }
        }
        private int _broker_id;
        public int BrokerId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _broker_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _broker_id = value; }
        }

        /// <summary>
        /// Must list the same four columns, in the same order and types, as PackRow below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("input:trans_config_id");
            pack.AddFieldStr("input:branch_capital_account", 128);
            pack.AddFieldStr("input:capital_account_no", 128);
            pack.AddFieldInt("input:broker_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_branch_capital_account);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_broker_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_标准化PB通_单元映射配置新增()
        {
            _branch_capital_account = "";
            _capital_account_no = "";
        }
    }

    /// <summary>
    /// Has no fields and an empty UnpackRow, because its service returns no rows.
    /// </summary>
    public class LSOUTPUT_标准化PB通_单元映射配置新增 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准化PB通_单元映射配置新增()
        {
        }
    }
}
