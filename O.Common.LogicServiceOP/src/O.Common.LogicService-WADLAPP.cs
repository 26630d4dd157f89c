/*
 * Defines request and response parameter objects and service wrappers for remote logic-service
 * calls made through the HSUCF T2 packer and unpacker interfaces. Each service class fills its
 * Info with a function id, subsystem, single-row input and output modes and a timeout. Its Call
 * sends one input object through CallService and returns the first output object. Input objects
 * declare their wire layout in PackRowHeader and then write values in PackRow in exactly the same
 * order; object lists travel as one raw field built by PackBizObjectList. Output objects read
 * scalar fields by name from the result set and decode raw fields into readonly lists created in
 * their constructors.
 */
namespace O.Common.LogicServiceOP
{
/// <summary>
/// Request made of four integer fields with no length checks; each field is 0 until a caller sets
/// it.
/// </summary>
public class LSINPUT_离线导入_持仓手工导入数据查询 : LSParamBase
{
    private int _fund_id;
    private int _asset_id;
    private int _start_row;
    private int _page_size;
    public int FundId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _fund_id;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _fund_id = value;
        }
    }
    public int AssetId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _asset_id;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _asset_id = value;
        }
    }
    public int StartRow
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _start_row;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _start_row = value;
        }
    }
    public int PageSize
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _page_size;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _page_size = value;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
    {
        // Declares the four integer columns in the order PackRow must follow; a new field must be
        // added here and at the same position in PackRow, or values land under the wrong column
        // names.
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(78));
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(96));
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(39294));
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(29320));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(HSUCF.Communication.IT2Packer pack)
    {
        // Values are appended by position against the header from PackRowHeader, so this order
        // must stay fund, asset, start row, page size.
        pack.AddValue(_fund_id);
        pack.AddValue(_asset_id);
        pack.AddValue(_start_row);
        pack.AddValue(_page_size);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSINPUT_离线导入_持仓手工导入数据查询()
    {
        // Every constructor in this namespace calls this before touching any field; keep it first
        // when adding constructors.
        ProtectionRuntime.Startup.Initialize();
    }
};
/// <summary>
/// Response holding a row count and a list decoded from one raw field; the list is readonly and
/// created once, so a caller can keep the Stockimportresult reference from before UnpackRow runs.
/// </summary>
public class LSOUTPUT_离线导入_持仓手工导入数据查询 : LSParamBase
{
    private int _row_count;
    private readonly System.Collections.Generic.List<jy_oimport_stockimportqry> _stockimportresult;
    public int RowCount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _row_count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _row_count = value;
        }
    }
    /// <summary>
    /// There is no setter, so callers can read or change the list's contents but cannot replace the
    /// instance that UnpackRow decodes into.
    /// </summary>
    public System.Collections.Generic.List<jy_oimport_stockimportqry> Stockimportresult
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _stockimportresult;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
    {
        // The unpacker is cast to IT2ResultSet, so any other IT2UnPacker implementation throws
        // InvalidCastException here; the count is read by field name, not position, and is stored
        // in the field directly rather than through the RowCount setter.
        _row_count = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt(ProtectedStrings.StringStore.Get(25320));
        // Hands the raw field value and the list made in the constructor to UnpackBizObjectList,
        // so the decoded rows end up in the same instance the property exposes.
        this.UnpackBizObjectList<jy_oimport_stockimportqry>(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw(ProtectedStrings.StringStore.Get(39864)), _stockimportresult);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_持仓手工导入数据查询()
    {
        ProtectionRuntime.Startup.Initialize();
        // Created here because the field is readonly and UnpackRow needs a non-null target list.
        _stockimportresult = new System.Collections.Generic.List<jy_oimport_stockimportqry>();
    }
};
/// <summary>
/// Service wrapper: the constructor sets the call metadata, and Call turns one input object into
/// one output object.
/// </summary>
public class LS_离线导入_持仓数据手工导入 : LogicServiceBase<LSINPUT_离线导入_持仓数据手工导入, LSOUTPUT_离线导入_持仓数据手工导入>
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LS_离线导入_持仓数据手工导入()
    {
        ProtectionRuntime.Startup.Initialize();
        // Function id 1830207 selects the remote function; the 500-second timeout set below is
        // longer than the 60 seconds the other services in this namespace use.
        Info.FunctionId = 1830207;
        Info.Name = ProtectedStrings.StringStore.Get(39982);
        Info.SubSystem = SubSystem.证投;
        // With single-row input and output, one input object is sent and Call reads element 0 of
        // the collection that CallService returns.
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 500;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_持仓数据手工导入 Call(LSINPUT_离线导入_持仓数据手工导入 input, int companyId = -1)
    {
        // companyId defaults to -1 and is passed to CallService unchanged; only the first output
        // object is returned and any further entries are ignored.
        return CallService(input, companyId)[0];
    }
};
/// <summary>
/// Request carrying a list of import rows, a char flag, two length-limited strings and an integer
/// template id.
/// </summary>
public class LSINPUT_离线导入_持仓数据手工导入 : LSParamBase
{
    /// <summary>
    /// Readonly and created in the constructor; callers fill it through Stockimportrows, and
    /// PackRow packs whatever it holds at send time.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_oimport_stockinfoimport> _stockimportrows;
    private char _businessfinishflag;
    private string _asset_id_list;
    private string _serial_no_list;
    private int _templet_id;
    public System.Collections.Generic.List<jy_oimport_stockinfoimport> Stockimportrows
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _stockimportrows;
        }
    }
    public char Businessfinishflag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _businessfinishflag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _businessfinishflag = value;
        }
    }
    public string AssetIdList
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _asset_id_list;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // The value is passed by ref under the same field-name key that PackRowHeader
            // declares, with the 4000 limit equal to that column's AddFieldStr width, so the
            // stored string is whatever CheckString leaves in value.
            CheckString(ref value, ProtectedStrings.StringStore.Get(28428), 4000);
            _asset_id_list = value;
        }
    }
    public string SerialNoList
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _serial_no_list;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Same pattern with a limit of 1024, matching the width that PackRowHeader gives this
            // column.
            CheckString(ref value, ProtectedStrings.StringStore.Get(26358), 1024);
            _serial_no_list = value;
        }
    }
    public int TempletId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _templet_id;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _templet_id = value;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
    {
        // The row list goes out as one raw field with a 16000000 size bound; it is declared first,
        // so PackRow must also write the packed list first.
        pack.AddFieldRaw(ProtectedStrings.StringStore.Get(40018), 16000000);
        pack.AddFieldChar(ProtectedStrings.StringStore.Get(39560));
        // Widths 4000 and 1024 equal the limits the AssetIdList and SerialNoList setters pass to
        // CheckString; keep each pair equal when changing either one.
        pack.AddFieldStr(ProtectedStrings.StringStore.Get(28428), 4000);
        pack.AddFieldStr(ProtectedStrings.StringStore.Get(26358), 1024);
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(39644));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(HSUCF.Communication.IT2Packer pack)
    {
        // PackBizObjectList turns the whole list into a single value for the raw column; AddValue
        // is called once even for an empty list, so the column position is still filled and the
        // later values stay aligned.
        pack.AddValue(this.PackBizObjectList<jy_oimport_stockinfoimport>(_stockimportrows));
        pack.AddValue(_businessfinishflag);
        pack.AddValue(_asset_id_list);
        pack.AddValue(_serial_no_list);
        pack.AddValue(_templet_id);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSINPUT_离线导入_持仓数据手工导入()
    {
        ProtectionRuntime.Startup.Initialize();
        _stockimportrows = new System.Collections.Generic.List<jy_oimport_stockinfoimport>();
        // These defaults bypass the setters, so an unset request packs a space for the flag and
        // empty strings instead of nulls; TempletId stays 0.
        _businessfinishflag = ' ';
        _asset_id_list = "";
        _serial_no_list = "";
    }
};
/// <summary>
/// Response made only of a list decoded from one raw result field.
/// </summary>
public class LSOUTPUT_离线导入_持仓数据手工导入 : LSParamBase
{
    private readonly System.Collections.Generic.List<jy_oimport_stockimportresult> _rows;
    public System.Collections.Generic.List<jy_oimport_stockimportresult> Rows
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _rows;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
    {
        // Reads a single raw field by name; this response exposes no error number or text, unlike
        // the other outputs in this namespace.
        this.UnpackBizObjectList<jy_oimport_stockimportresult>(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw(ProtectedStrings.StringStore.Get(25148)), _rows);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_持仓数据手工导入()
    {
        ProtectionRuntime.Startup.Initialize();
        // Created here so UnpackRow always has a non-null readonly target.
        _rows = new System.Collections.Generic.List<jy_oimport_stockimportresult>();
    }
};
/// <summary>
/// Service wrapper set up the same way as the others, with a 60-second timeout.
/// </summary>
public class LS_离线导入_策略标识修改 : LogicServiceBase<LSINPUT_离线导入_策略标识修改, LSOUTPUT_离线导入_策略标识修改>
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LS_离线导入_策略标识修改()
    {
        ProtectionRuntime.Startup.Initialize();
        // Function id 1830222 selects the remote function for this input and output pair.
        Info.FunctionId = 1830222;
        Info.Name = ProtectedStrings.StringStore.Get(40052);
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_策略标识修改 Call(LSINPUT_离线导入_策略标识修改 input, int companyId = -1)
    {
        // Only the first output object is returned; further entries are ignored.
        return CallService(input, companyId)[0];
    }
};
/// <summary>
/// Request whose only content is a list of objects, sent as one raw field.
/// </summary>
public class LSINPUT_离线导入_策略标识修改 : LSParamBase
{
    private readonly System.Collections.Generic.List<jy_oimport_strategystr_mod_inparam> _input;
    public System.Collections.Generic.List<jy_oimport_strategystr_mod_inparam> Input
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _input;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
    {
        // A single raw column with a 16000000 size bound, so PackRow must write exactly one value.
        pack.AddFieldRaw(ProtectedStrings.StringStore.Get(25198), 16000000);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(HSUCF.Communication.IT2Packer pack)
    {
        // Packs the whole list into that one value, even when the list is empty.
        pack.AddValue(this.PackBizObjectList<jy_oimport_strategystr_mod_inparam>(_input));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSINPUT_离线导入_策略标识修改()
    {
        ProtectionRuntime.Startup.Initialize();
        // Created here because the field is readonly and PackRow reads it unconditionally.
        _input = new System.Collections.Generic.List<jy_oimport_strategystr_mod_inparam>();
    }
};
/// <summary>
/// Response carrying an error number, error text and error path text.
/// </summary>
public class LSOUTPUT_离线导入_策略标识修改 : LSParamBase
{
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    public int ErrorNo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_no;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _error_no = value;
        }
    }
    public string ErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_info;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // The key passed to CheckString is the same one UnpackRow uses to read this value, and
            // 1024 is its limit.
            CheckString(ref value, ProtectedStrings.StringStore.Get(12582), 1024);
            _error_info = value;
        }
    }
    public string ErrorPathinfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_pathinfo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Limit 4000, under the same key that UnpackRow reads the path text from.
            CheckString(ref value, ProtectedStrings.StringStore.Get(13018), 4000);
            _error_pathinfo = value;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
    {
        // Reads by field name, so column order in the result does not matter; values go straight
        // into the fields, so the CheckString limits in the setters apply only to values assigned
        // by callers.
        _error_no = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt(ProtectedStrings.StringStore.Get(12852));
        _error_info = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(12582));
        _error_pathinfo = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(13018));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_策略标识修改()
    {
        ProtectionRuntime.Startup.Initialize();
        // Strings start empty rather than null until UnpackRow runs; ErrorNo starts at 0.
        _error_info = "";
        _error_pathinfo = "";
    }
};
/// <summary>
/// Service wrapper with function id 1830223 and a 60-second timeout.
/// </summary>
public class LS_离线导入_策略标识查询 : LogicServiceBase<LSINPUT_离线导入_策略标识查询, LSOUTPUT_离线导入_策略标识查询>
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LS_离线导入_策略标识查询()
    {
        ProtectionRuntime.Startup.Initialize();
        // Function id 1830223 selects the remote function for this query pair.
        Info.FunctionId = 1830223;
        Info.Name = ProtectedStrings.StringStore.Get(40084);
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_策略标识查询 Call(LSINPUT_离线导入_策略标识查询 input, int companyId = -1)
    {
        // Returns element 0 of the CallService result.
        return CallService(input, companyId)[0];
    }
};
/// <summary>
/// Request with a single integer field.
/// </summary>
public class LSINPUT_离线导入_策略标识查询 : LSParamBase
{
    private int _company_id;
    public int CompanyId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _company_id;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _company_id = value;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
    {
        // One integer column, so PackRow writes one value.
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(54));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(HSUCF.Communication.IT2Packer pack)
    {
        // This CompanyId travels inside the packed row and is separate from the companyId argument
        // of Call, which defaults to -1; setting one does not set the other.
        pack.AddValue(_company_id);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSINPUT_离线导入_策略标识查询()
    {
        ProtectionRuntime.Startup.Initialize();
    }
};
/// <summary>
/// Response with the same three error fields as the other outputs, plus a list decoded from a raw
/// field.
/// </summary>
public class LSOUTPUT_离线导入_策略标识查询 : LSParamBase
{
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    private readonly System.Collections.Generic.List<jy_oimport_strategystr_query_outparam> _rows;
    public int ErrorNo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_no;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _error_no = value;
        }
    }
    public string ErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_info;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Same key and 1024 limit as UnpackRow's read of the error text.
            CheckString(ref value, ProtectedStrings.StringStore.Get(12582), 1024);
            _error_info = value;
        }
    }
    public string ErrorPathinfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_pathinfo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            CheckString(ref value, ProtectedStrings.StringStore.Get(13018), 4000);
            _error_pathinfo = value;
        }
    }
    public System.Collections.Generic.List<jy_oimport_strategystr_query_outparam> Rows
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _rows;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
    {
        // Scalar fields are read first, each by name and stored directly without going through the
        // setters.
        _error_no = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt(ProtectedStrings.StringStore.Get(12852));
        _error_info = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(12582));
        _error_pathinfo = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(13018));
        // The list comes from the same raw field key that the import response reads, and is
        // decoded into the readonly list created in the constructor.
        this.UnpackBizObjectList<jy_oimport_strategystr_query_outparam>(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw(ProtectedStrings.StringStore.Get(25148)), _rows);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_策略标识查询()
    {
        ProtectionRuntime.Startup.Initialize();
        _error_info = "";
        _error_pathinfo = "";
        // Non-null defaults so that callers can read every property before any unpack.
        _rows = new System.Collections.Generic.List<jy_oimport_strategystr_query_outparam>();
    }
};
/// <summary>
/// Service wrapper with function id 1830227 and a 60-second timeout.
/// </summary>
public class LS_离线导入_融资融券指令成交录入 : LogicServiceBase<LSINPUT_离线导入_融资融券指令成交录入, LSOUTPUT_离线导入_融资融券指令成交录入>
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LS_离线导入_融资融券指令成交录入()
    {
        ProtectionRuntime.Startup.Initialize();
        // Function id 1830227 selects the remote function for this input and output pair.
        Info.FunctionId = 1830227;
        Info.Name = ProtectedStrings.StringStore.Get(40116);
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_融资融券指令成交录入 Call(LSINPUT_离线导入_融资融券指令成交录入 input, int companyId = -1)
    {
        // Only the first output object is returned to the caller.
        return CallService(input, companyId)[0];
    }
};
/// <summary>
/// Request with an integer flag and a list of objects sent as one raw field.
/// </summary>
public class LSINPUT_离线导入_融资融券指令成交录入 : LSParamBase
{
    private int _ins_op_flag;
    /// <summary>
    /// Readonly list filled by callers through JyOimportRzrqinsdealinfo and packed whole in
    /// PackRow.
    /// </summary>
    private readonly System.Collections.Generic.List<jy_oimport_insdealinfo> _jy_oimport_rzrqinsdealinfo;
    public int InsOpFlag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _ins_op_flag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _ins_op_flag = value;
        }
    }
    public System.Collections.Generic.List<jy_oimport_insdealinfo> JyOimportRzrqinsdealinfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _jy_oimport_rzrqinsdealinfo;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
    {
        // The integer flag is declared before the raw list, so PackRow must write the flag first
        // and the packed list second.
        pack.AddFieldInt(ProtectedStrings.StringStore.Get(40156));
        pack.AddFieldRaw(ProtectedStrings.StringStore.Get(40182), 16000000);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(HSUCF.Communication.IT2Packer pack)
    {
        pack.AddValue(_ins_op_flag);
        // The list becomes a single raw value; an empty list still produces one value in this
        // position.
        pack.AddValue(this.PackBizObjectList<jy_oimport_insdealinfo>(_jy_oimport_rzrqinsdealinfo));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSINPUT_离线导入_融资融券指令成交录入()
    {
        ProtectionRuntime.Startup.Initialize();
        // Created here so that PackRow never sees a null list.
        _jy_oimport_rzrqinsdealinfo = new System.Collections.Generic.List<jy_oimport_insdealinfo>();
    }
};
/// <summary>
/// Response with the three error fields, an integer flag and a list decoded from a raw field.
/// </summary>
public class LSOUTPUT_离线导入_融资融券指令成交录入 : LSParamBase
{
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    private int _ins_op_flag;
    private readonly System.Collections.Generic.List<jy_oimport_insdealinforesult> _jy_oimport_rzrqinsdealinforesult;
    public int ErrorNo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_no;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _error_no = value;
        }
    }
    public string ErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_info;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Limit 1024 under the key that UnpackRow reads the error text from.
            CheckString(ref value, ProtectedStrings.StringStore.Get(12582), 1024);
            _error_info = value;
        }
    }
    public string ErrorPathinfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _error_pathinfo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Limit 4000 under the key that UnpackRow reads the error path text from.
            CheckString(ref value, ProtectedStrings.StringStore.Get(13018), 4000);
            _error_pathinfo = value;
        }
    }
    public int InsOpFlag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _ins_op_flag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _ins_op_flag = value;
        }
    }
    public System.Collections.Generic.List<jy_oimport_insdealinforesult> JyOimportRzrqinsdealinforesult
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _jy_oimport_rzrqinsdealinforesult;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
    {
        // Each scalar is read by name and stored directly, bypassing the setter checks.
        _error_no = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt(ProtectedStrings.StringStore.Get(12852));
        _error_info = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(12582));
        _error_pathinfo = ((HSUCF.Communication.IT2ResultSet)unpack).GetStr(ProtectedStrings.StringStore.Get(13018));
        // Read under the same field key that the input header declares for its flag.
        _ins_op_flag = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt(ProtectedStrings.StringStore.Get(40156));
        // Decodes the raw result field into the readonly list made in the constructor, so
        // references that callers took earlier see the decoded rows.
        this.UnpackBizObjectList<jy_oimport_insdealinforesult>(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw(ProtectedStrings.StringStore.Get(40238)), _jy_oimport_rzrqinsdealinforesult);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LSOUTPUT_离线导入_融资融券指令成交录入()
    {
        ProtectionRuntime.Startup.Initialize();
        _error_info = "";
        _error_pathinfo = "";
        // Strings default to empty and the flag and error number to 0 until UnpackRow runs.
        _jy_oimport_rzrqinsdealinforesult = new System.Collections.Generic.List<jy_oimport_insdealinforesult>();
    }
};
}
