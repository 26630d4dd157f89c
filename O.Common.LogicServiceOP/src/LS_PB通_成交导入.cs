/*
 * Sends a list of jy_opbtrealdeal rows and a config id to remote function 1830301 in one packed
 * row, then unpacks one reply row with error fields and a jy_opbtdata_out list. The constructor
 * fixes the function id, subsystem, single-row modes and a 60-second timeout. Call relies on these
 * settings when it takes the first reply row.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
///<summary>
///"PB通_成交导入"服务(功能号1830301)
///</summary>
public class LS_PB通_成交导入 : LogicServiceBase<LSINPUT_PB通_成交导入, LSOUTPUT_PB通_成交导入>
{
    public LS_PB通_成交导入()
    {
        Info.FunctionId = 1830301;
        Info.Name = "PB通_成交导入";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;

    }

    public LSOUTPUT_PB通_成交导入 Call(LSINPUT_PB通_成交导入 input, int companyId = -1)
    {
        // Returns element 0 of what CallService gives back, matching the single-row output mode.
        return CallService(input, companyId)[0];
    }

}

///<summary>
///"PB通_成交导入"服务(功能号1830301)的输入参数
///</summary>
public class LSINPUT_PB通_成交导入 : LSParamBase
{
    /// <summary>
    /// Readonly and created in the constructor, so callers populate it through PbtrealdealList
    /// before calling.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_opbtrealdeal> _pbtrealdeal_list;
    public System.Collections.Generic.List<jy_opbtrealdeal> PbtrealdealList { get { return _pbtrealdeal_list; } }

    private int _config_id;
    public int ConfigId { get { return _config_id; } set { _config_id = value; } }


    public override void PackRowHeader(IT2Packer pack)
    {
        // The field order here, the list and then config_id, must match the AddValue order in
        // PackRow.
        pack.AddFieldRaw("pbtrealdeal_list", 16000000);
        pack.AddFieldInt("config_id");
    }



    public override void PackRow(IT2Packer pack)
    {
        // PackBizObjectList turns the row list into the single raw value for pbtrealdeal_list.
        pack.AddValue(this.PackBizObjectList(_pbtrealdeal_list));
        pack.AddValue(_config_id);
    }

    public LSINPUT_PB通_成交导入()
    {
        _pbtrealdeal_list = new System.Collections.Generic.List<jy_opbtrealdeal>();
    }
}

///<summary>
///"PB通_成交导入"服务(功能号1830301)的输出参数
///</summary>
public class LSOUTPUT_PB通_成交导入 : LSParamBase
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
            // The setter passes the text through CheckString with a 1024 limit, and UnpackRow
            // bypasses it.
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

    private readonly System.Collections.Generic.List<jy_opbtdata_out> _pbtrealdeal_out;
    public System.Collections.Generic.List<jy_opbtdata_out> PbtrealdealOut { get { return _pbtrealdeal_out; } }


    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // Reply rows are unpacked into the list created in the constructor.
        this.UnpackBizObjectList(unpack.GetRaw("pbtrealdeal_out"), _pbtrealdeal_out);
    }

    public LSOUTPUT_PB通_成交导入()
    {
        _error_info = "";
        _error_pathinfo = "";
        _pbtrealdeal_out = new System.Collections.Generic.List<jy_opbtdata_out>();
    }
}

}
