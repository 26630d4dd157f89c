/*
 * Calls remote function 1830333 with only a config id and reads back one row holding error fields,
 * two jy_opbtdata_out lists and two integer times. The input header declares a single int field,
 * which PackRow then fills. The output's lists are created in its constructor and filled in place
 * by UnpackRow, so a caller reads them after Call returns.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
///<summary>
///"PB通_导入错误明细查询"服务(功能号1830333)
///</summary>
public class LS_PB通_导入错误明细查询 : LogicServiceBase<LSINPUT_PB通_导入错误明细查询, LSOUTPUT_PB通_导入错误明细查询>
{
    public LS_PB通_导入错误明细查询()
    {
        Info.FunctionId = 1830333;
        Info.Name = "PB通_导入错误明细查询";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;

    }

    public LSOUTPUT_PB通_导入错误明细查询 Call(LSINPUT_PB通_导入错误明细查询 input, int companyId = -1)
    {
        // Returns the first row only, since the output mode is single-row.
        return CallService(input, companyId)[0];
    }

}

///<summary>
///"PB通_导入错误明细查询"服务(功能号1830333)的输入参数
///</summary>
public class LSINPUT_PB通_导入错误明细查询 : LSParamBase
{

    private int _config_id;
    public int ConfigId { get { return _config_id; } set { _config_id = value; } }


    public override void PackRowHeader(IT2Packer pack)
    {
        // Header and row must agree: one int field here and one int value in PackRow.
        pack.AddFieldInt("config_id");
    }



    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_config_id);
    }

    public LSINPUT_PB通_导入错误明细查询()
    {
    }
}

///<summary>
///"PB通_导入错误明细查询"服务(功能号1830333)的输出参数
///</summary>
public class LSOUTPUT_PB通_导入错误明细查询 : LSParamBase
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
            // The setter checks against a 4000 limit through CheckString, but UnpackRow writes
            // this field without that check.
            CheckString(ref s, "error_pathinfo", 4000);
            _error_pathinfo = s; 
        }
    }

    private readonly System.Collections.Generic.List<jy_opbtdata_out> _pbtentrust_out;
    public System.Collections.Generic.List<jy_opbtdata_out> PbtentrustOut { get { return _pbtentrust_out; } }

    /// <summary>
    /// This second list has the same element type as _pbtentrust_out and is filled from the
    /// pbtrealdeal_out raw field.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_opbtdata_out> _pbtrealdeal_out;
    public System.Collections.Generic.List<jy_opbtdata_out> PbtrealdealOut { get { return _pbtrealdeal_out; } }

    private int _process_time;
    public int ProcessTime { get { return _process_time; } set { _process_time = value; } }

    private int _import_time;
    public int ImportTime { get { return _import_time; } set { _import_time = value; } }


    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // Both lists are unpacked from separate raw fields into the instances created by the
        // constructor.
        this.UnpackBizObjectList(unpack.GetRaw("pbtentrust_out"), _pbtentrust_out);
        this.UnpackBizObjectList(unpack.GetRaw("pbtrealdeal_out"), _pbtrealdeal_out);
        // Both times are read as plain ints, and the shown code applies no unit or conversion.
        _process_time = unpack.GetInt("process_time");
        _import_time = unpack.GetInt("import_time");
    }

    public LSOUTPUT_PB通_导入错误明细查询()
    {
        // The strings start empty so a new output object has non-null text before any unpack.
        _error_info = "";
        _error_pathinfo = "";
        _pbtentrust_out = new System.Collections.Generic.List<jy_opbtdata_out>();
        _pbtrealdeal_out = new System.Collections.Generic.List<jy_opbtdata_out>();
    }
}

}
