/*
 * Defines four futures logic-service calls, each made of a service class plus its own input
 * parameter class, and an output parameter class where one is declared here. Each service
 * constructor fills the inherited Info with a function id, a name, the Futures subsystem,
 * header-based pack and unpack modes and a 60-second timeout. Call hands an input object and
 * company id to CallService and returns only element 0 of its result. Input classes declare their
 * fields in PackRowHeader and supply values in the same order in PackRow. Output classes read an
 * error number, two error texts and their tables back in UnpackRow.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 撤...
/// </summary>
public  class LS_期货投资建议_按委托序号撤单 : LogicServiceBase<LSINPUT_期货投资建议_按委托序号撤单,LSOUTPUT_期货投资建议_按委托序号撤单>
{
    /// <summary>
    /// Info is inherited state that CallService reads, so these assignments decide which remote
    /// function is reached and how the input and output objects are encoded; Call passes companyId
    /// through unchanged, defaulting to -1, and returns only the first entry of CallService's
    /// result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LS_期货投资建议_按委托序号撤单() {
        // Each service class here carries its own id: 1401422 here, then 1401419, 1401418 and
        // 1401424 for the three that follow.
        Info.FunctionId = 1401422;
        Info.Name = ProtectedStrings.Get(15758);
        Info.SubSystem = SubSystem.Futures;
        // Pairs with the input class overrides: PackRowHeader declares the fields, then PackRow
        // writes one row of values; the output side is read through UnpackRow.
        Info.InputParamMode = ParamMode.PackRowHeader;
        Info.OutputParamMode = ParamMode.UnpackRowHeader;
        Info.TimeoutSeconds = 60;  // 设置60秒调用超时，调用前可修改 Info.TimeoutSeconds
    }

    /// <summary>
    /// 同步方式调用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_按委托序号撤单 Call(LSINPUT_期货投资建议_按委托序号撤单 input , int companyId = -1) { return CallService(input, companyId)[0]; }
}
/// <summary>
/// LS_期货投资建议_按委托序号撤单.Call 的输入参数
/// </summary>
public  class LSINPUT_期货投资建议_按委托序号撤单: LSParamBase
{
    /// <summary>
    /// 表格:委托信息(只需填写需要撤单的内容)
    /// </summary>
    private readonly List<jy_oexchangebizentrustserialnocancel> _jy_oexchangebiz_entrust_serial_no;
    /// <summary>
    /// The list is created once in the constructor and the property has no setter, so callers add
    /// the rows to cancel into this same instance before calling.
    /// </summary>
    public  List<jy_oexchangebizentrustserialnocancel> JyOexchangebizEntrustSerialNo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_entrust_serial_no;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
    {
        // Declares one raw field, so PackRow must add exactly one value to keep header and row
        // aligned.
        pack.AddFieldRaw(ProtectedStrings.Get(8748), 16000000);
    }

    /// <summary>
    /// Serialises the whole list into a single value; AddValue is called even when the list is
    /// empty, so the row always matches the one-field header.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(PackBizObjectList(_jy_oexchangebiz_entrust_serial_no));
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期货投资建议_按委托序号撤单()
    {
        // Creating the list here means the getter never returns null and callers can add rows
        // right after construction.
        _jy_oexchangebiz_entrust_serial_no = new List<jy_oexchangebizentrustserialnocancel>();
    }
}
/// <summary>
/// LS_期货投资建议_按委托序号撤单.Call 的输出参数
/// </summary>
public  class LSOUTPUT_期货投资建议_按委托序号撤单: LSParamBase
{

    /// <summary>
    /// 成功返回0,错误返回错误号错误信息
    /// </summary>
    private int _error_no;
    /// <summary>
    /// Unlike the two string properties below, this setter stores the value with no check.
    /// </summary>
    public int ErrorNo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_no;}    [MethodImpl(MethodImplOptions.NoInlining)]set{_error_no=value;}}
    /// <summary>
    /// 1024字节长度
    /// </summary>
    private string _error_info;
    /// <summary>
    /// The setter runs CheckString with a 1024 limit and the same key that UnpackRow reads, then
    /// stores the possibly adjusted value; UnpackRow assigns the field directly, so this check
    /// applies only to assignments through the property.
    /// </summary>
    public string ErrorInfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_info;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(0), 1024 ); _error_info=value;}}
    /// <summary>
    /// 4000字节长度
    /// </summary>
    private string _error_pathinfo;
    /// <summary>
    /// Same pattern as ErrorInfo, with a 4000 limit and its own key.
    /// </summary>
    public string ErrorPathinfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_pathinfo;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(24), 4000 ); _error_pathinfo=value;}}
    /// <summary>
    /// 表格:委托信息(只需填写需要撤单的内容)
    /// </summary>
    private readonly List<jy_oexchangebiz_futcancelout> _jy_oexchangebiz_futcancelout;
    /// <summary>
    /// Read-only reference to the list filled by UnpackRow; callers read the returned table rows
    /// from it.
    /// </summary>
    public  List<jy_oexchangebiz_futcancelout> JyOexchangebizFutcancelout{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_futcancelout;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
    {
        // Reads scalar fields by key first: the integer error number, then the two error strings.
        _error_no = unpack.GetInt(ProtectedStrings.Get(196));
        _error_info = unpack.GetStr(ProtectedStrings.Get(0));
        _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(24));
        // The table arrives as one raw value, which UnpackBizObjectList turns into rows in the
        // list created by the constructor, so references taken from the getter before the call
        // stay valid.
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(15796)), _jy_oexchangebiz_futcancelout);
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_按委托序号撤单()
    {
        // Empty strings here mean ErrorInfo and ErrorPathinfo are never null before UnpackRow
        // runs.
        _error_info = "";
        _error_pathinfo = "";
        _jy_oexchangebiz_futcancelout = new List<jy_oexchangebiz_futcancelout>();
    }
}
/// <summary>
/// 报单...
/// </summary>
public  class LS_期货投资建议_期货单笔拆单委托 : LogicServiceBase<LSINPUT_期货投资建议_期货单笔拆单委托,LSOUTPUT_期货投资建议_期货单笔拆单委托>
{
    /// <summary>
    /// Same setup as the cancel service; only the function id and name differ, and Call again
    /// returns element 0 of the CallService result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LS_期货投资建议_期货单笔拆单委托() {
        // Shares its input and output layout with the 1401418 service below, down to the same
        // field keys.
        Info.FunctionId = 1401419;
        Info.Name = ProtectedStrings.Get(15856);
        Info.SubSystem = SubSystem.Futures;
        Info.InputParamMode = ParamMode.PackRowHeader;
        Info.OutputParamMode = ParamMode.UnpackRowHeader;
        Info.TimeoutSeconds = 60;  // 设置60秒调用超时，调用前可修改 Info.TimeoutSeconds
    }

    /// <summary>
    /// 同步方式调用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_期货单笔拆单委托 Call(LSINPUT_期货投资建议_期货单笔拆单委托 input , int companyId = -1) { return CallService(input, companyId)[0]; }
}
/// <summary>
/// LS_期货投资建议_期货单笔拆单委托.Call 的输入参数
/// </summary>
public  class LSINPUT_期货投资建议_期货单笔拆单委托: LSParamBase
{
    /// <summary>
    /// 1字节长度;Y=继续委托，N=不继续委托;只有在风险提示交互标志为Y时才能继续委托，风险提示交互标志为N时该字段无实际用处
    /// </summary>
    private char _risk_warning_interactive;
    /// <summary>
    /// The constructor sets this to a space, so unless the caller assigns Y or N a space is what
    /// gets packed.
    /// </summary>
    public char RiskWarningInteractive{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _risk_warning_interactive;}    [MethodImpl(MethodImplOptions.NoInlining)]set{_risk_warning_interactive=value;}}
    /// <summary>
    /// 表格:期货委托拆单
    /// </summary>
    private readonly List<jy_oexchangebiz_futures_entrust> _jy_oexchangebiz_futures_entrust;
    public  List<jy_oexchangebiz_futures_entrust> JyOexchangebizFuturesEntrust{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_futures_entrust;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
    {
        // Header order is the char field first, then the raw table; PackRow must add its values in
        // this same order.
        pack.AddFieldChar(ProtectedStrings.Get(4830));
        pack.AddFieldRaw(ProtectedStrings.Get(12812), 16000000);
    }

    /// <summary>
    /// Writes the flag and then the serialised table, mirroring the two header fields declared
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_risk_warning_interactive);
        // The list is packed whole, including when empty.
        pack.AddValue(PackBizObjectList(_jy_oexchangebiz_futures_entrust));
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期货投资建议_期货单笔拆单委托()
    {
        // Starts as a space rather than Y or N, so the flag has a defined value even if the caller
        // never sets it.
        _risk_warning_interactive = ' ';
        // Callers fill this list in place before calling.
        _jy_oexchangebiz_futures_entrust = new List<jy_oexchangebiz_futures_entrust>();
    }
}
/// <summary>
/// LS_期货投资建议_期货单笔拆单委托.Call 的输出参数
/// </summary>
public  class LSOUTPUT_期货投资建议_期货单笔拆单委托: LSParamBase
{

    /// <summary>
    /// 成功返回0,错误返回错误号错误信息
    /// </summary>
    private int _error_no;
    /// <summary>
    /// Set directly by UnpackRow from the integer field read first.
    /// </summary>
    public int ErrorNo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_no;}    [MethodImpl(MethodImplOptions.NoInlining)]set{_error_no=value;}}
    /// <summary>
    /// 1024字节长度
    /// </summary>
    private string _error_info;
    /// <summary>
    /// CheckString with a 1024 limit runs only through this setter; UnpackRow bypasses it.
    /// </summary>
    public string ErrorInfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_info;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(0), 1024 ); _error_info=value;}}
    /// <summary>
    /// 4000字节长度
    /// </summary>
    private string _error_pathinfo;
    /// <summary>
    /// Same as ErrorInfo but with a 4000 limit.
    /// </summary>
    public string ErrorPathinfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_pathinfo;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(24), 4000 ); _error_pathinfo=value;}}
    /// <summary>
    /// 表格:委托反馈信息
    /// </summary>
    private readonly List<jy_oadvisegbiz_advisedetail> _jy_oadvisegbiz_advisedetail;
    /// <summary>
    /// First of three tables returned by this service, each in its own read-only list.
    /// </summary>
    public  List<jy_oadvisegbiz_advisedetail> JyOadvisegbizAdvisedetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oadvisegbiz_advisedetail;} }

    /// <summary>
    /// 表格:委托信息
    /// </summary>
    private readonly List<jy_oexchangebiz_entrustdetail> _jy_oexchangebiz_entrustdetail;
    public  List<jy_oexchangebiz_entrustdetail> JyOexchangebizEntrustdetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_entrustdetail;} }

    /// <summary>
    /// 表格:风险提示信息
    /// </summary>
    private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
    /// <summary>
    /// The risk table is read last; its rows are how the caller sees the risk tips that the input
    /// flag responds to.
    /// </summary>
    public  List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_riskdetail;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
    {
        // Scalar error fields are read first, with the same keys as the cancel output.
        _error_no = unpack.GetInt(ProtectedStrings.Get(196));
        _error_info = unpack.GetStr(ProtectedStrings.Get(0));
        _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(24));
        // Each table is read by its own key and filled into its own list, so the three can be read
        // back independently.
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(15392)), _jy_oadvisegbiz_advisedetail);
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(8396)), _jy_oexchangebiz_entrustdetail);
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(8458)), _jy_oexchangebiz_riskdetail);
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_期货单笔拆单委托()
    {
        // Strings start empty and all three lists are created here, so every getter returns a
        // usable value before UnpackRow.
        _error_info = "";
        _error_pathinfo = "";
        _jy_oadvisegbiz_advisedetail = new List<jy_oadvisegbiz_advisedetail>();
        _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebiz_entrustdetail>();
        _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
    }
}
/// <summary>
/// 报单
/// </summary>
public  class LS_期货投资建议_期货拆单委托 : LogicServiceBase<LSINPUT_期货投资建议_期货拆单委托,LSOUTPUT_期货投资建议_期货拆单委托>
{
    [MethodImpl(MethodImplOptions.NoInlining)]
public LS_期货投资建议_期货拆单委托() {
        // Differs from the 1401419 service only in this id and the name below; parameters are
        // packed and read the same way.
        Info.FunctionId = 1401418;
        Info.Name = ProtectedStrings.Get(15896);
        Info.SubSystem = SubSystem.Futures;
        Info.InputParamMode = ParamMode.PackRowHeader;
        Info.OutputParamMode = ParamMode.UnpackRowHeader;
        // Each instance keeps its own Info, so a changed timeout applies only to this service
        // object.
        Info.TimeoutSeconds = 60;  // 设置60秒调用超时，调用前可修改 Info.TimeoutSeconds
    }

    /// <summary>
    /// 同步方式调用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_期货拆单委托 Call(LSINPUT_期货投资建议_期货拆单委托 input , int companyId = -1) { return CallService(input, companyId)[0]; }
}
/// <summary>
/// LS_期货投资建议_期货拆单委托.Call 的输入参数
/// </summary>
public  class LSINPUT_期货投资建议_期货拆单委托: LSParamBase
{
    /// <summary>
    /// 1字节长度;Y=继续委托，N=不继续委托;只有在风险提示交互标志为Y时才能继续委托，风险提示交互标志为N时该字段无实际用处
    /// </summary>
    private char _risk_warning_interactive;
    /// <summary>
    /// Defaults to a space from the constructor; callers set Y or N before calling.
    /// </summary>
    public char RiskWarningInteractive{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _risk_warning_interactive;}    [MethodImpl(MethodImplOptions.NoInlining)]set{_risk_warning_interactive=value;}}
    /// <summary>
    /// 表格:期货委托拆单
    /// </summary>
    private readonly List<jy_oexchangebiz_futures_entrust> _jy_oexchangebiz_futures_entrust;
    public  List<jy_oexchangebiz_futures_entrust> JyOexchangebizFuturesEntrust{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_futures_entrust;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
    {
        // Same field keys and order as the single-order input: char flag first, then the raw
        // table.
        pack.AddFieldChar(ProtectedStrings.Get(4830));
        pack.AddFieldRaw(ProtectedStrings.Get(12812), 16000000);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
    {
        // Values follow the header order; swapping these two lines would put each value under the
        // other field.
        pack.AddValue(_risk_warning_interactive);
        pack.AddValue(PackBizObjectList(_jy_oexchangebiz_futures_entrust));
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期货投资建议_期货拆单委托()
    {
        // The space default matches the single-order input class.
        _risk_warning_interactive = ' ';
        _jy_oexchangebiz_futures_entrust = new List<jy_oexchangebiz_futures_entrust>();
    }
}
/// <summary>
/// LS_期货投资建议_期货拆单委托.Call 的输出参数
/// </summary>
public  class LSOUTPUT_期货投资建议_期货拆单委托: LSParamBase
{

    /// <summary>
    /// 成功返回0,错误返回错误号错误信息
    /// </summary>
    private int _error_no;
    /// <summary>
    /// Set directly by UnpackRow; zero marks success per the field comment.
    /// </summary>
    public int ErrorNo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_no;}    [MethodImpl(MethodImplOptions.NoInlining)]set{_error_no=value;}}
    /// <summary>
    /// 1024字节长度
    /// </summary>
    private string _error_info;
    /// <summary>
    /// Checked against 1024 only when assigned through this property.
    /// </summary>
    public string ErrorInfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_info;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(0), 1024 ); _error_info=value;}}
    /// <summary>
    /// 4000字节长度
    /// </summary>
    private string _error_pathinfo;
    /// <summary>
    /// Checked against 4000 only when assigned through this property.
    /// </summary>
    public string ErrorPathinfo{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _error_pathinfo;}    [MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value, ProtectedStrings.Get(24), 4000 ); _error_pathinfo=value;}}
    /// <summary>
    /// 表格:委托反馈信息
    /// </summary>
    private readonly List<jy_oadvisegbiz_advisedetail> _jy_oadvisegbiz_advisedetail;
    /// <summary>
    /// Filled by UnpackRow from the first table key.
    /// </summary>
    public  List<jy_oadvisegbiz_advisedetail> JyOadvisegbizAdvisedetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oadvisegbiz_advisedetail;} }

    /// <summary>
    /// 表格:委托信息
    /// </summary>
    private readonly List<jy_oexchangebiz_entrustdetail> _jy_oexchangebiz_entrustdetail;
    /// <summary>
    /// Filled by UnpackRow from the second table key.
    /// </summary>
    public  List<jy_oexchangebiz_entrustdetail> JyOexchangebizEntrustdetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_entrustdetail;} }

    /// <summary>
    /// 表格:风险提示信息
    /// </summary>
    private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
    /// <summary>
    /// Filled by UnpackRow from the third table key.
    /// </summary>
    public  List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_riskdetail;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
    {
        // Reads the same scalar keys, in the same order, as the other output classes.
        _error_no = unpack.GetInt(ProtectedStrings.Get(196));
        _error_info = unpack.GetStr(ProtectedStrings.Get(0));
        _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(24));
        // The three tables are read in a fixed sequence, each into the list created by the
        // constructor.
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(15392)), _jy_oadvisegbiz_advisedetail);
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(8396)), _jy_oexchangebiz_entrustdetail);
        UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(8458)), _jy_oexchangebiz_riskdetail);
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_期货拆单委托()
    {
        // Empty strings and new lists mean no getter returns null before the call.
        _error_info = "";
        _error_pathinfo = "";
        _jy_oadvisegbiz_advisedetail = new List<jy_oadvisegbiz_advisedetail>();
        _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebiz_entrustdetail>();
        _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
    }
}
/// <summary>
/// 撤...
/// </summary>
public  class LS_期货投资建议_期货撤补委托 : LogicServiceBase<LSINPUT_期货投资建议_期货撤补委托,LSOUTPUT_期货投资建议_期货撤补委托>
{
    [MethodImpl(MethodImplOptions.NoInlining)]
public LS_期货投资建议_期货撤补委托() {
        // Function id for the revise-order service; the name below comes from ProtectedStrings
        // like the others.
        Info.FunctionId = 1401424;
        Info.Name = ProtectedStrings.Get(15932);
        Info.SubSystem = SubSystem.Futures;
        Info.InputParamMode = ParamMode.PackRowHeader;
        Info.OutputParamMode = ParamMode.UnpackRowHeader;
        // Uses the same 60-second default as the other services.
        Info.TimeoutSeconds = 60;  // 设置60秒调用超时，调用前可修改 Info.TimeoutSeconds
    }

    /// <summary>
    /// 同步方式调用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期货投资建议_期货撤补委托 Call(LSINPUT_期货投资建议_期货撤补委托 input , int companyId = -1) { return CallService(input, companyId)[0]; }
}
/// <summary>
/// LS_期货投资建议_期货撤补委托.Call 的输入参数
/// </summary>
public  class LSINPUT_期货投资建议_期货撤补委托: LSParamBase
{
    /// <summary>
    /// 表格:委托撤补信息
    /// </summary>
    private readonly List<jy_oexchangebizreviseentrust> _jy_oexchangebiz_revise_entrust;
    /// <summary>
    /// Only table of this input; callers add the revise rows to this list in place.
    /// </summary>
    public  List<jy_oexchangebizreviseentrust> JyOexchangebizReviseEntrust{ [MethodImpl(MethodImplOptions.NoInlining)]get{return _jy_oexchangebiz_revise_entrust;} }


    /****************** 以下为成员函数 ******************/
    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
    {
        // One raw field in the header, so PackRow adds exactly one value.
        pack.AddFieldRaw(ProtectedStrings.Get(8922), 16000000);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
    {
        // The whole list becomes that one value, including when it is empty.
        pack.AddValue(PackBizObjectList(_jy_oexchangebiz_revise_entrust));
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期货投资建议_期货撤补委托()
    {
        // Created here so the getter never returns null and rows can be added right after
        // construction.
        _jy_oexchangebiz_revise_entrust = new List<jy_oexchangebizreviseentrust>();
    }
}
}
