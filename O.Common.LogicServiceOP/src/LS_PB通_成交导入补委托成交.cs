/*
 * Calls remote function 1830315 with a broker id, a config id and a list of jy_opbtrealdealex
 * rows, then reads one reply row of error fields plus a jy_opbtrealdealex_out list. Unlike the
 * other import inputs, the two ints are packed before the list, so both the header and the row
 * start with broker_id. The lists live in readonly fields made in the constructors and are filled
 * in place.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
///<summary>
///"PB通_成交导入补委托成交"服务(功能号1830315)
///</summary>
public class LS_PB通_成交导入补委托成交 : LogicServiceBase<LSINPUT_PB通_成交导入补委托成交, LSOUTPUT_PB通_成交导入补委托成交>
{
    public LS_PB通_成交导入补委托成交()
    {
        Info.FunctionId = 1830315;
        Info.Name = "PB通_成交导入补委托成交";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;

    }

    public LSOUTPUT_PB通_成交导入补委托成交 Call(LSINPUT_PB通_成交导入补委托成交 input, int companyId = -1)
    {
        // The output is single-row, so only the first returned row is used.
        return CallService(input, companyId)[0];
    }

}

///<summary>
///"PB通_成交导入补委托成交"服务(功能号1830315)的输入参数
///</summary>
public class LSINPUT_PB通_成交导入补委托成交 : LSParamBase
{

    private int _broker_id;
    public int BrokerId { get { return _broker_id; } set { _broker_id = value; } }

    private int _config_id;
    public int ConfigId { get { return _config_id; } set { _config_id = value; } }

    /// <summary>
    /// Never reassigned, so rows are added through PbtrealdealexList before calling.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_opbtrealdealex> _pbtrealdealex_list;
    public System.Collections.Generic.List<jy_opbtrealdealex> PbtrealdealexList { get { return _pbtrealdealex_list; } }


    public override void PackRowHeader(IT2Packer pack)
    {
        // The three fields are declared in the order broker_id, config_id, pbtrealdealex_list, and
        // PackRow must add values in the same order or they pair with the wrong fields.
        pack.AddFieldInt("broker_id");
        pack.AddFieldInt("config_id");
        // 16000000 is passed as the raw field's size argument.
        pack.AddFieldRaw("pbtrealdealex_list", 16000000);
    }



    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_broker_id);
        pack.AddValue(_config_id);
        // Serialises the whole list into the one raw value.
        pack.AddValue(this.PackBizObjectList(_pbtrealdealex_list));
    }

    public LSINPUT_PB通_成交导入补委托成交()
    {
        _pbtrealdealex_list = new System.Collections.Generic.List<jy_opbtrealdealex>();
    }
}

///<summary>
///"PB通_成交导入补委托成交"服务(功能号1830315)的输出参数
///</summary>
public class LSOUTPUT_PB通_成交导入补委托成交 : LSParamBase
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
            // The setter goes through CheckString with a 4000 limit, but values set by UnpackRow
            // do not.
            CheckString(ref s, "error_pathinfo", 4000);
            _error_pathinfo = s; 
        }
    }

    private readonly System.Collections.Generic.List<jy_opbtrealdealex_out> _pbtrealdealex_out;
    public System.Collections.Generic.List<jy_opbtrealdealex_out> PbtrealdealexOut { get { return _pbtrealdealex_out; } }


    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // The element type here is jy_opbtrealdealex_out, not jy_opbtdata_out as in the other
        // import replies.
        this.UnpackBizObjectList(unpack.GetRaw("pbtrealdealex_out"), _pbtrealdealex_out);
    }

    public LSOUTPUT_PB通_成交导入补委托成交()
    {
        _error_info = "";
        _error_pathinfo = "";
        _pbtrealdealex_out = new System.Collections.Generic.List<jy_opbtrealdealex_out>();
    }
}

}
