/*
 * Wraps remote logic-service functions of the 证投 subsystem. Each LS_ class fills Info in its
 * constructor with a function number, name, input and output modes and a 60-second timeout, and
 * its Call hands the input object to CallService from LogicServiceBase. Input classes describe
 * themselves to an IT2Packer in two passes: PackRowHeader declares field names and types, and
 * PackRow appends values. Output classes read each reply row back by column name in UnpackRow. The
 * 委托导入 pair carries lists of business objects as single raw fields, which base-class helpers pack
 * and unpack.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Communication.Normal;
using HSUCF.Communication.T2;
using HSUCF.Communication.T2.RowServiceV3;
using HSUCF.Core.Collection;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /*
    程序名称 : LS通转换表查询

    功能描述 :
        <see cref="LSINPUT_PB通_PB通转换表查询"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_PB通转换表查询"/> 接口参数说明
    */
    /// <summary>
    /// LS通转换表查询 的输入参数
    /// </summary>
    public class LSINPUT_PB通_PB通转换表查询 : LSParamBase
    {

        /// <summary>
        /// The setter passes the value by ref to CheckString, together with the wire name and the
        /// limit of 128 that PackRowHeader also declares, so CheckString may replace the value
        /// before it is stored.
        /// </summary>
        public string FieldName
        {
            get
            {
                return _field_name;
            }
            set
            {
                CheckString(ref value, "field_name", 128);
                _field_name = value;
            }
        }

        /// <summary>
        /// Declares one string column of width 128. AddValue in PackRow takes no field name, so
        /// values line up with these declarations by position.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("field_name", 128);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_field_name);
        }
        /// <summary>
        /// Starts the field as an empty string, so an object whose FieldName was never set packs an
        /// empty string rather than null.
        /// </summary>
        public LSINPUT_PB通_PB通转换表查询()
        {
            _field_name = "";
        }
        private string _field_name; // 字段名称
    }

    /// <summary>
    /// LS通转换表查询 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_PB通转换表查询 : LSParamBase
    {

        public string FieldName
        {
            get
            {
                return _field_name;
            }
            set
            {
                CheckString(ref value, "field_name", 128);
                _field_name = value;
            }
        }

        public string ExtFieldValue
        {
            get
            {
                return _ext_field_value;
            }
            set
            {
                CheckString(ref value, "ext_field_value", 4000);
                _ext_field_value = value;
            }
        }

        public char FieldType
        {
            get
            {
                return _field_type;
            }
            set
            {
                _field_type = value;
            }
        }

        public string FieldValue
        {
            get
            {
                return _field_value;
            }
            set
            {
                CheckString(ref value, "field_value", 4000);
                _field_value = value;
            }
        }

        public char PbSysType
        {
            get
            {
                return _pb_sys_type;
            }
            set
            {
                _pb_sys_type = value;
            }
        }

        /// <summary>
        /// Looks each column up by name and writes straight to the backing fields, so values
        /// received here bypass the CheckString limits in the setters. field_type and pb_sys_type
        /// arrive as single characters through GetChar.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _field_name = unpack.GetStr("field_name");
            _ext_field_value = unpack.GetStr("ext_field_value");
            _field_type = unpack.GetChar("field_type");
            _field_value = unpack.GetStr("field_value");
            _pb_sys_type = unpack.GetChar("pb_sys_type");
        }
        /// <summary>
        /// Blank defaults of empty strings and a space for the two char fields mean an instance
        /// that was never unpacked holds no null strings.
        /// </summary>
        public LSOUTPUT_PB通_PB通转换表查询()
        {
            _field_name = "";
            _ext_field_value = "";
            _field_type = ' ';
            _field_value = "";
            _pb_sys_type = ' ';
        }
        private string _field_name; // 字段名称
        private string _ext_field_value; // 外部字段值
        private char _field_type; // 字段类型
        private string _field_value; // 内部字段值
        private char _pb_sys_type; // 系统类型
    }

    /*
    程序名称 : LS通_单元编号修改
    功能号   : 1830308

    功能描述 :
        <see cref="LSINPUT_PB通_单元编号修改"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_单元编号修改"/> 接口参数说明
    */
    /// <summary>
    /// LS通_单元编号修改 的调用服务类
    /// </summary>
    public class LS_PB通_单元编号修改 : LogicServiceBase<LSINPUT_PB通_单元编号修改,LSOUTPUT_PB通_单元编号修改>
    {
        /// <summary>
        /// Registers function 1830308 with one input row and no output rows. That matches the empty
        /// UnpackRow of the output class and the void Call below.
        /// </summary>
        public LS_PB通_单元编号修改()
        {
            Info.FunctionId = 1830308;
            Info.Name = "PB通_单元编号修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Forwards the input and companyId unchanged, and companyId is -1 when the caller omits
        /// it. Whatever CallService returns is not used, since this function is configured to
        /// return no rows.
        /// </summary>
        public void Call(LSINPUT_PB通_单元编号修改 input,int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// LS通_单元编号修改 的输入参数
    /// </summary>
    public class LSINPUT_PB通_单元编号修改 : LSParamBase
    {

        public int TransConfigId
        {
            get
            {
                return _trans_config_id;
            }
            set
            {
                _trans_config_id = value;
            }
        }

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
        /// Limited through CheckString to 32 characters, the same width PackRowHeader declares for
        /// asset_code.
        /// </summary>
        public string AssetCode
        {
            get
            {
                return _asset_code;
            }
            set
            {
                CheckString(ref value, "asset_code", 32);
                _asset_code = value;
            }
        }

        /// <summary>
        /// Declares two int columns and a 32-wide string. PackRow must add its values in exactly
        /// this order, because the values carry no names.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("trans_config_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_code", 32);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_code);
        }
        /// <summary>
        /// Only the string needs an initial value; the two int fields start at 0 when never set.
        /// </summary>
        public LSINPUT_PB通_单元编号修改()
        {
            _asset_code = "";
        }
        private int _trans_config_id; // 委托配置号
        private int _asset_id; // 编号
        private string _asset_code; // 单元编号
    }

    /// <summary>
    /// LS通_单元编号修改 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_单元编号修改 : LSParamBase
    {

        /// <summary>
        /// Left empty because OutputParamMode is 无, so no reply columns exist to read.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }

    /*
    程序名称 : LS通_单元编号删除
    功能号   : 1830307

    功能描述 :
        <see cref="LSINPUT_PB通_单元编号删除"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_单元编号删除"/> 接口参数说明
    */
    /// <summary>
    /// LS通_单元编号删除 的调用服务类
    /// </summary>
    public class LS_PB通_单元编号删除 : LogicServiceBase<LSINPUT_PB通_单元编号删除,LSOUTPUT_PB通_单元编号删除>
    {
        /// <summary>
        /// Same setup as 单元编号修改 but with function number 1830307: single-row input, no output rows,
        /// 60-second timeout.
        /// </summary>
        public LS_PB通_单元编号删除()
        {
            Info.FunctionId = 1830307;
            Info.Name = "PB通_单元编号删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Forwards input and companyId, which defaults to -1, and ignores the result because no
        /// rows come back.
        /// </summary>
        public void Call(LSINPUT_PB通_单元编号删除 input,int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// LS通_单元编号删除 的输入参数
    /// </summary>
    public class LSINPUT_PB通_单元编号删除 : LSParamBase
    {

        public int TransConfigId
        {
            get
            {
                return _trans_config_id;
            }
            set
            {
                _trans_config_id = value;
            }
        }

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
        /// The row is identified by the two ids only; unlike add and modify, no asset_code column
        /// is sent.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("trans_config_id");
            pack.AddFieldInt("asset_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_asset_id);
        }
        /// <summary>
        /// The class has no constructor, so both ids are 0 unless the caller sets them.
        /// </summary>
        private int _trans_config_id; // 委托配置号
        private int _asset_id; // 编号
    }

    /// <summary>
    /// LS通_单元编号删除 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_单元编号删除 : LSParamBase
    {

        /// <summary>
        /// Empty for the same reason as the other no-output replies: OutputParamMode is 无.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }

    /*
    程序名称 : LS通_单元编号新增
    功能号   : 1830306

    功能描述 :
        <see cref="LSINPUT_PB通_单元编号新增"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_单元编号新增"/> 接口参数说明
    */
    /// <summary>
    /// LS通_单元编号新增 的调用服务类
    /// </summary>
    public class LS_PB通_单元编号新增 : LogicServiceBase<LSINPUT_PB通_单元编号新增,LSOUTPUT_PB通_单元编号新增>
    {
        /// <summary>
        /// Function 1830306, set up with single-row input, OutputParamMode 无 and a 60-second
        /// timeout.
        /// </summary>
        public LS_PB通_单元编号新增()
        {
            Info.FunctionId = 1830306;
            Info.Name = "PB通_单元编号新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Forwards input and companyId and returns nothing to the caller.
        /// </summary>
        public void Call(LSINPUT_PB通_单元编号新增 input,int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// LS通_单元编号新增 的输入参数
    /// </summary>
    public class LSINPUT_PB通_单元编号新增 : LSParamBase
    {

        public int TransConfigId
        {
            get
            {
                return _trans_config_id;
            }
            set
            {
                _trans_config_id = value;
            }
        }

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

        public string AssetCode
        {
            get
            {
                return _asset_code;
            }
            set
            {
                CheckString(ref value, "asset_code", 32);
                _asset_code = value;
            }
        }

        /// <summary>
        /// Same three columns and order as the modify request: trans_config_id, asset_id, then
        /// asset_code with width 32.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("trans_config_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_code", 32);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_code);
        }
        /// <summary>
        /// asset_code starts empty so an unset code is packed as an empty string; the ints start at
        /// 0.
        /// </summary>
        public LSINPUT_PB通_单元编号新增()
        {
            _asset_code = "";
        }
        private int _trans_config_id; // 委托配置号
        private int _asset_id; // 编号
        private string _asset_code; // 单元编号
    }

    /// <summary>
    /// LS通_单元编号新增 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_单元编号新增 : LSParamBase
    {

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
        /// Reads asset_id by name into the backing field, bypassing the property setter.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id");
        }
        private int _asset_id; // 资产编号
    }

    /*
    程序名称 : LS通_单元编号查询
    功能号   : 1830309

    功能描述 :
        <see cref="LSINPUT_PB通_单元编号查询"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_单元编号查询"/> 接口参数说明
    */
    /// <summary>
    /// LS通_单元编号查询 的调用服务类
    /// </summary>
    public class LS_PB通_单元编号查询 : LogicServiceBase<LSINPUT_PB通_单元编号查询,LSOUTPUT_PB通_单元编号查询>
    {
        /// <summary>
        /// OutputParamMode 多行 lets the reply hold several rows, each unpacked into its own output
        /// object, which is why Call returns a list.
        /// </summary>
        public LS_PB通_单元编号查询()
        {
            Info.FunctionId = 1830309;
            Info.Name = "PB通_单元编号查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns the list from CallService as it is, without taking only the first row.
        /// </summary>
        public List<LSOUTPUT_PB通_单元编号查询> Call(LSINPUT_PB通_单元编号查询 input,int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// LS通_单元编号查询 的输入参数
    /// </summary>
    public class LSINPUT_PB通_单元编号查询 : LSParamBase
    {

        public int TransConfigId
        {
            get
            {
                return _trans_config_id;
            }
            set
            {
                _trans_config_id = value;
            }
        }

        /// <summary>
        /// The query filters by trans_config_id alone; 0 is sent if the property was never set.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("trans_config_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);
        }
        private int _trans_config_id; // 委托配置号
    }

    /// <summary>
    /// LS通_单元编号查询 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_单元编号查询 : LSParamBase
    {

        public int TransConfigId
        {
            get
            {
                return _trans_config_id;
            }
            set
            {
                _trans_config_id = value;
            }
        }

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

        public string AssetCode
        {
            get
            {
                return _asset_code;
            }
            set
            {
                CheckString(ref value, "asset_code", 32);
                _asset_code = value;
            }
        }

        /// <summary>
        /// Fills all three fields by column name. asset_code bypasses the 32-character CheckString
        /// in its setter.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _trans_config_id = unpack.GetInt("trans_config_id");
            _asset_id = unpack.GetInt("asset_id");
            _asset_code = unpack.GetStr("asset_code");
        }
        public LSOUTPUT_PB通_单元编号查询()
        {
            _asset_code = "";
        }
        private int _trans_config_id; // 委托配置id
        private int _asset_id; // 资产编号
        private string _asset_code; // 单元编号
    }

    /*
    程序名称 : LS通_委托导入
    功能号   : 1830300

    功能描述 :
        <see cref="LSINPUT_PB通_委托导入"/> 接口参数说明
        <see cref="LSOUTPUT_PB通_委托导入"/> 接口参数说明
    */
    /// <summary>
    /// LS通_委托导入 的调用服务类
    /// </summary>
    public class LS_PB通_委托导入 : LogicServiceBase<LSINPUT_PB通_委托导入,LSOUTPUT_PB通_委托导入>
    {
        /// <summary>
        /// Function 1830300, configured for one input row and one output row.
        /// </summary>
        public LS_PB通_委托导入()
        {
            Info.FunctionId = 1830300;
            Info.Name = "PB通_委托导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Takes element 0 of the list CallService returns. With 单行 output one row is expected, and
        /// an empty list would make the List indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public LSOUTPUT_PB通_委托导入 Call(LSINPUT_PB通_委托导入 input,int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// LS通_委托导入 的输入参数
    /// </summary>
    public class LSINPUT_PB通_委托导入 : LSParamBase
    {
        /// <summary>
        /// Getter only: callers fill the list created in the constructor by adding to it, and the
        /// list reference itself cannot be replaced.
        /// </summary>
        public List<jy_opbtentrust> PbtentrustList
        {
             get { return _pbtentrust_list; }
        }
        private readonly List<jy_opbtentrust> _pbtentrust_list;

        public int ConfigId
        {
            get
            {
                return _config_id;
            }
            set
            {
                _config_id = value;
            }
        }

        /// <summary>
        /// The entrust list travels as a single raw field declared with a capacity of 16000000,
        /// followed by config_id as an int.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("pbtentrust_list", 16000000);
            pack.AddFieldInt("config_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the whole list into the one raw value for pbtentrust_list.
            // It is added before config_id to match the header order.
            pack.AddValue(PackBizObjectList(_pbtentrust_list));
            pack.AddValue(_config_id);
        }
        /// <summary>
        /// Creating the list here means PbtentrustList never returns null, and an unfilled request
        /// passes an empty list to PackBizObjectList.
        /// </summary>
        public LSINPUT_PB通_委托导入()
        {
            _pbtentrust_list = new List<jy_opbtentrust>();
        }
        private int _config_id; // 配置id
    }

    /// <summary>
    /// LS通_委托导入 的输出参数
    /// </summary>
    public class LSOUTPUT_PB通_委托导入 : LSParamBase
    {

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

        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // CheckString receives the 1024 limit for error_info; error_pathinfo below uses
                // 4000.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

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
        /// UnpackRow fills this list from the raw pbtentrust_out column. It is read-only, so
        /// UnpackRow writes into the same list the constructor created.
        /// </summary>
        public List<jy_opbtdata_out> PbtentrustOut
        {
             get { return _pbtentrust_out; }
        }
        private readonly List<jy_opbtdata_out> _pbtentrust_out;

        /// <summary>
        /// Reads the error number, text and path by name, then hands the raw pbtentrust_out bytes
        /// and the existing list to UnpackBizObjectList. The string fields skip the CheckString
        /// limits of their setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("pbtentrust_out"),_pbtentrust_out);
        }
        /// <summary>
        /// The error strings start empty and the output list is created before any UnpackRow call,
        /// because UnpackRow passes that list to UnpackBizObjectList.
        /// </summary>
        public LSOUTPUT_PB通_委托导入()
        {
            _error_info = "";
            _error_pathinfo = "";
            _pbtentrust_out = new List<jy_opbtdata_out>();
        }
        private int _error_no; // 错误号
        private string _error_info; // 错误信息
        private string _error_pathinfo; // 错误路径
    }
}
