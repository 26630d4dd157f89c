/*
 * Wraps remote function 1830317. The input object packs a list of jy_opbtentrustqry rows and a
 * config id into one row, the service base sends it, and the output object unpacks error fields
 * and a jy_opbtdata_out list from the reply row. PackRowHeader declares the fields and PackRow
 * fills them, and the two must list the fields in the same order.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
///<summary>
///"PB通_委托查询导入"服务(功能号1830317)
///</summary>
public class LS_PB通_委托查询导入 : LogicServiceBase<LSINPUT_PB通_委托查询导入, LSOUTPUT_PB通_委托查询导入>
{
    public LS_PB通_委托查询导入()
    {
        Info.FunctionId = 1830317;
        Info.Name = "PB通_委托查询导入";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;

    }

    public LSOUTPUT_PB通_委托查询导入 Call(LSINPUT_PB通_委托查询导入 input, int companyId = -1)
    {
        // Takes only the first returned row, matching the single-row output mode set in the
        // constructor.
        return CallService(input, companyId)[0];
    }

}

///<summary>
///"PB通_委托查询导入"服务(功能号1830317)的输入参数
///</summary>
public class LSINPUT_PB通_委托查询导入 : LSParamBase
{
    /// <summary>
    /// Created once in the constructor and never replaced, so callers add rows through the getter
    /// before calling.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_opbtentrustqry> _pbtentrust_list;
    public System.Collections.Generic.List<jy_opbtentrustqry> PbtentrustList { get { return _pbtentrust_list; } }

    private int _config_id;
    public int ConfigId { get { return _config_id; } set { _config_id = value; } }


    public override void PackRowHeader(IT2Packer pack)
    {
        // The whole list travels as one raw field, with 16000000 as its size argument.
        pack.AddFieldRaw("pbtentrust_list", 16000000);
        pack.AddFieldInt("config_id");
    }



    public override void PackRow(IT2Packer pack)
    {
        // Values are added in the same order as the header fields: the list first, then config_id.
        pack.AddValue(this.PackBizObjectList(_pbtentrust_list));
        pack.AddValue(_config_id);
    }

    public LSINPUT_PB通_委托查询导入()
    {
        _pbtentrust_list = new System.Collections.Generic.List<jy_opbtentrustqry>();
    }
}

///<summary>
///"PB通_委托查询导入"服务(功能号1830317)的输出参数
///</summary>
public class LSOUTPUT_PB通_委托查询导入 : LSParamBase
{

    private int _error_no;
    public int ErrorNo { get { return _error_no; } set { _error_no = value; } }

    private string _error_info;
    public string ErrorInfo
    {
        get { return _error_info; } 
        set
        {
            var s = value;
            // The setter runs the value through CheckString with a 1024 limit, but UnpackRow
            // assigns the field directly and skips this step.
            CheckString(ref s, "error_info", 1024);
            _error_info = s; 
        }
    }

    private string _error_pathinfo;
    public string ErrorPathinfo
    {
        get { return _error_pathinfo; } 
        set
        {
            var s = value;
            CheckString(ref s, "error_pathinfo", 4000);
            _error_pathinfo = s; 
        }
    }

    private readonly System.Collections.Generic.List<jy_opbtdata_out> _pbtentrust_out;
    public System.Collections.Generic.List<jy_opbtdata_out> PbtentrustOut { get { return _pbtentrust_out; } }


    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // Fills the existing readonly list from the raw field's bytes.
        this.UnpackBizObjectList(unpack.GetRaw("pbtentrust_out"), _pbtentrust_out);
    }

    public LSOUTPUT_PB通_委托查询导入()
    {
        _error_info = "";
        _error_pathinfo = "";
        _pbtentrust_out = new System.Collections.Generic.List<jy_opbtdata_out>();
    }
}

}
