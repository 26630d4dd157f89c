/*
 * Defines thin service wrappers and their row classes for a remote call layer. Each LS_ class sets
 * a function id, the 证投 subsystem, input and output row modes and a 60-second timeout in its
 * constructor, and its Call hands the input and company id to the inherited CallService. Input
 * classes describe one row to an IT2Packer in two passes: PackRowHeader declares field names and
 * widths, and PackRow adds the values in that same order. Output classes read fields back by name
 * in UnpackRow. Lists of business objects travel as a single raw field, packed with
 * PackBizObjectList or filled with UnpackBizObjectList.
 */
#pragma warning disable CS1591
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
/// <summary>
/// Sends one input row and declares no output, so Call returns nothing and ignores whatever
/// CallService returns.
/// </summary>
public class LS_PB通_转换配置模板修改 : LogicServiceBase<LSINPUT_PB通_转换配置模板修改, LSOUTPUT_PB通_转换配置模板修改> {
public LS_PB通_转换配置模板修改() {
  // The four template services in this file use the consecutive ids 1830310 to 1830313, one id per
  // service.
  Info.FunctionId = 1830312;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27244);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.无;
  Info.TimeoutSeconds = 60;
}

/// <summary>
/// companyId defaults to -1 when the caller omits it and is passed to CallService unchanged.
/// </summary>
public void Call(LSINPUT_PB通_转换配置模板修改 input, int companyId = -1) {
  CallService(input, companyId);
}
}

public class LSINPUT_PB通_转换配置模板修改 : LSParamBase {
public int TransConfigId {
  get { return _trans_config_id; }
  set { _trans_config_id = value; }
}
private int _trans_config_id;
public string TransConfigName {
  get { return _trans_config_name; }
  set {
    // CheckString takes value by ref, so it can change the string before it is stored. The limit
    // of 128 matches the width declared for the same field name in PackRowHeader.
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182), 128);
    _trans_config_name = value;
  }
}
private string _trans_config_name;
#region public override void PackRowHeader(IT2Packer pack)
/// <summary>
/// Declares an int field, then a 128-wide string field. The string field uses the same looked-up
/// name that the setter passes to CheckString.
/// </summary>
public override void PackRowHeader(IT2Packer pack) {
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25742));
  pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182), 128);
}
#endregion
#region public override void PackRow(IT2Packer pack)
/// <summary>
/// AddValue takes no field name, so values bind by position and must follow PackRowHeader: id
/// first, then name. Adding a field means changing both methods in step.
/// </summary>
public override void PackRow(IT2Packer pack) {
  pack.AddValue(_trans_config_id);
  pack.AddValue(_trans_config_name);
}
#endregion
public LSINPUT_PB通_转换配置模板修改() {
  // Starts as an empty string rather than null, so a row packed before TransConfigName is set
  // still carries a string value.
  _trans_config_name = "";
}
}

public class LSOUTPUT_PB通_转换配置模板修改 : LSParamBase {
#region public override void UnpackRow(IT2UnPacker unpack)
/// <summary>
/// Reads nothing, which matches the output mode of 无 set on the matching service.
/// </summary>
public override void UnpackRow(IT2UnPacker unpack) {
}
#endregion
public LSOUTPUT_PB通_转换配置模板修改() {
}
}

/// <summary>
/// Same shape as the modify service, but the row carries only the id.
/// </summary>
public class LS_PB通_转换配置模板删除 : LogicServiceBase<LSINPUT_PB通_转换配置模板删除, LSOUTPUT_PB通_转换配置模板删除> {
public LS_PB通_转换配置模板删除() {
  Info.FunctionId = 1830311;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27220);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.无;
  Info.TimeoutSeconds = 60;
}

public void Call(LSINPUT_PB通_转换配置模板删除 input, int companyId = -1) {
  CallService(input, companyId);
}
}

public class LSINPUT_PB通_转换配置模板删除 : LSParamBase {
public int TransConfigId {
  get { return _trans_config_id; }
  set { _trans_config_id = value; }
}
private int _trans_config_id;
#region public override void PackRowHeader(IT2Packer pack)
public override void PackRowHeader(IT2Packer pack) {
  // Uses the same id field name as the modify input and as the add and query outputs.
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25742));
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
  pack.AddValue(_trans_config_id);
}
#endregion
public LSINPUT_PB通_转换配置模板删除() {
}
}

public class LSOUTPUT_PB通_转换配置模板删除 : LSParamBase {
#region public override void UnpackRow(IT2UnPacker unpack)
public override void UnpackRow(IT2UnPacker unpack) {
}
#endregion
public LSOUTPUT_PB通_转换配置模板删除() {
}
}

public class LS_PB通_转换配置模板新增 : LogicServiceBase<LSINPUT_PB通_转换配置模板新增, LSOUTPUT_PB通_转换配置模板新增> {
public LS_PB通_转换配置模板新增() {
  // The add service is the only template service here that declares a single-row output.
  Info.FunctionId = 1830310;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27254);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.单行;
  Info.TimeoutSeconds = 60;
}

public LSOUTPUT_PB通_转换配置模板新增 Call(LSINPUT_PB通_转换配置模板新增 input, int companyId = -1) {
  // Returns only the first result row. If the result is empty, this index throws rather than
  // returning null.
  return CallService(input, companyId)[0];
}
}

/// <summary>
/// Carries only the name. The id is read back from the output row.
/// </summary>
public class LSINPUT_PB通_转换配置模板新增 : LSParamBase {
public string TransConfigName {
  get { return _trans_config_name; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182), 128);
    _trans_config_name = value;
  }
}
private string _trans_config_name;
#region public override void PackRowHeader(IT2Packer pack)
public override void PackRowHeader(IT2Packer pack) {
  pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182), 128);
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
  pack.AddValue(_trans_config_name);
}
#endregion
public LSINPUT_PB通_转换配置模板新增() {
  _trans_config_name = "";
}
}

public class LSOUTPUT_PB通_转换配置模板新增 : LSParamBase {
public int TransConfigId {
  get { return _trans_config_id; }
  set { _trans_config_id = value; }
}
private int _trans_config_id;
#region public override void UnpackRow(IT2UnPacker unpack)
public override void UnpackRow(IT2UnPacker unpack) {
  // Reads the id under the same field name that the modify and delete inputs pack it under.
  _trans_config_id = unpack.GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25742));
}
#endregion
public LSOUTPUT_PB通_转换配置模板新增() {
}
}

public class LS_PB通_转换配置模板查询 : LogicServiceBase<LSINPUT_PB通_转换配置模板查询, LSOUTPUT_PB通_转换配置模板查询> {
public LS_PB通_转换配置模板查询() {
  Info.FunctionId = 1830313;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27288);
  Info.SubSystem = SubSystem.证投;
  // With input mode 无, no row is sent. Call passes null as the input.
  Info.InputParamMode = ParamMode.无;
  Info.OutputParamMode = ParamMode.多行;
  Info.TimeoutSeconds = 60;
}

public List<LSOUTPUT_PB通_转换配置模板查询> Call(int companyId = -1) {
  // Returns the whole list of rows for the multi-row output mode.
  return CallService(null, companyId);
}
}

/// <summary>
/// Both pack methods are empty. The class exists to fill the base type's input parameter, since
/// Call sends null instead of an instance.
/// </summary>
public class LSINPUT_PB通_转换配置模板查询 : LSParamBase {
#region public override void PackRowHeader(IT2Packer pack)
public override void PackRowHeader(IT2Packer pack) {
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
}
#endregion
public LSINPUT_PB通_转换配置模板查询() {
}
}

public class LSOUTPUT_PB通_转换配置模板查询 : LSParamBase {
public int TransConfigId {
  get { return _trans_config_id; }
  set { _trans_config_id = value; }
}
private int _trans_config_id;
public string TransConfigName {
  get { return _trans_config_name; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182), 128);
    _trans_config_name = value;
  }
}
private string _trans_config_name;
#region public override void UnpackRow(IT2UnPacker unpack)
/// <summary>
/// Assigns the backing fields directly, so the CheckString length check in the TransConfigName
/// setter is not applied to unpacked values.
/// </summary>
public override void UnpackRow(IT2UnPacker unpack) {
  _trans_config_id = unpack.GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25742));
  _trans_config_name = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27182));
}
#endregion
public LSOUTPUT_PB通_转换配置模板查询() {
  _trans_config_name = "";
}
}

public class LS_PB通监控_PB通日志文件监控更新 : LogicServiceBase<LSINPUT_PB通监控_PB通日志文件监控更新, LSOUTPUT_PB通监控_PB通日志文件监控更新> {
public LS_PB通监控_PB通日志文件监控更新() {
  Info.FunctionId = 1833000;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27322);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.单行;
  Info.TimeoutSeconds = 60;
}

public LSOUTPUT_PB通监控_PB通日志文件监控更新 Call(LSINPUT_PB通监控_PB通日志文件监控更新 input, int companyId = -1) {
  return CallService(input, companyId)[0];
}
}

public class LSINPUT_PB通监控_PB通日志文件监控更新 : LSParamBase {
/// <summary>
/// There is no setter, so callers add rows to the list returned here. PackRow packs that same
/// instance.
/// </summary>
public List<ojypbtlogconfmon> Rows { get { return _rows; } }
private readonly List<ojypbtlogconfmon> _rows;
#region public override void PackRowHeader(IT2Packer pack)
public override void PackRowHeader(IT2Packer pack) {
  // Declares a single raw field with a capacity of 16000000. The whole row list is carried inside
  // that one field, not as separate rows.
  pack.AddFieldRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25148), 16000000);
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
  // PackBizObjectList turns the list into the one value for the raw field declared in
  // PackRowHeader.
  pack.AddValue(PackBizObjectList(_rows));
}
#endregion
public LSINPUT_PB通监控_PB通日志文件监控更新() {
  // Created once, and readonly so the reference stays the one that Rows exposes and PackRow packs.
  _rows = new List<ojypbtlogconfmon>();
}
}

public class LSOUTPUT_PB通监控_PB通日志文件监控更新 : LSParamBase {
public int ErrorNo {
  get { return _error_no; }
  set { _error_no = value; }
}
private int _error_no;
public string ErrorInfo {
  get { return _error_info; }
  set {
    // ErrorInfo is limited to 1024 characters and ErrorPathinfo to 4000. These same pairs of
    // limits and field names recur in the report output below.
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12582), 1024);
    _error_info = value;
  }
}
private string _error_info;
public string ErrorPathinfo {
  get { return _error_pathinfo; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13018), 4000);
    _error_pathinfo = value;
  }
}
private string _error_pathinfo;
#region public override void UnpackRow(IT2UnPacker unpack)
/// <summary>
/// Reads the error number and two texts by field name straight into the backing fields, so the
/// setter length checks are skipped.
/// </summary>
public override void UnpackRow(IT2UnPacker unpack) {
  _error_no = unpack.GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12852));
  _error_info = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12582));
  _error_pathinfo = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13018));
}
#endregion
public LSOUTPUT_PB通监控_PB通日志文件监控更新() {
  _error_info = "";
  _error_pathinfo = "";
}
}

/// <summary>
/// Single-row output whose row also holds a list, so Call returns the first row and callers read
/// Rows from it.
/// </summary>
public class LS_个性化报表_上元持仓交易分析查询 : LogicServiceBase<LSINPUT_个性化报表_上元持仓交易分析查询, LSOUTPUT_个性化报表_上元持仓交易分析查询> {
public LS_个性化报表_上元持仓交易分析查询() {
  Info.FunctionId = 1860920;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27366);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.单行;
  Info.TimeoutSeconds = 60;
}

public LSOUTPUT_个性化报表_上元持仓交易分析查询 Call(LSINPUT_个性化报表_上元持仓交易分析查询 input, int companyId = -1) {
  return CallService(input, companyId)[0];
}
}

public class LSINPUT_个性化报表_上元持仓交易分析查询 : LSParamBase {
public int EndDate {
  get { return _end_date; }
  set { _end_date = value; }
}
private int _end_date;
public string FundIdList {
  get { return _fund_id_list; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25086), 4000);
    _fund_id_list = value;
  }
}
private string _fund_id_list;
public int RptId {
  get { return _rpt_id; }
  set { _rpt_id = value; }
}
private int _rpt_id;
#region public override void PackRowHeader(IT2Packer pack)
/// <summary>
/// Three fields in order: an int, a 4000-wide string, then another int. PackRow adds EndDate,
/// FundIdList and RptId in that order.
/// </summary>
public override void PackRowHeader(IT2Packer pack) {
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9144));
  pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25086), 4000);
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22518));
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
  pack.AddValue(_end_date);
  pack.AddValue(_fund_id_list);
  pack.AddValue(_rpt_id);
}
#endregion
public LSINPUT_个性化报表_上元持仓交易分析查询() {
  _fund_id_list = "";
}
}

public class LSOUTPUT_个性化报表_上元持仓交易分析查询 : LSParamBase {
public int ErrorNo {
  get { return _error_no; }
  set { _error_no = value; }
}
private int _error_no;
public string ErrorInfo {
  get { return _error_info; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12582), 1024);
    _error_info = value;
  }
}
private string _error_info;
public string ErrorPathinfo {
  get { return _error_pathinfo; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13018), 4000);
    _error_pathinfo = value;
  }
}
private string _error_pathinfo;
/// <summary>
/// Has no setter. The list is filled only by UnpackRow.
/// </summary>
public List<cx_oquaneniastocktradeqry_out> Rows { get { return _rows; } }
private readonly List<cx_oquaneniastocktradeqry_out> _rows;
#region public override void UnpackRow(IT2UnPacker unpack)
public override void UnpackRow(IT2UnPacker unpack) {
  _error_no = unpack.GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12852));
  _error_info = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12582));
  _error_pathinfo = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13018));
  // Reads the raw field under the same name that the monitor input uses for its packed list.
  // UnpackBizObjectList fills the existing _rows instead of creating a new list.
  UnpackBizObjectList(unpack.GetRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25148)), _rows);
}
#endregion
public LSOUTPUT_个性化报表_上元持仓交易分析查询() {
  _error_info = "";
  _error_pathinfo = "";
  // Must exist before UnpackRow runs, because UnpackRow writes into this list rather than
  // assigning a new one.
  _rows = new List<cx_oquaneniastocktradeqry_out>();
}
}

/// <summary>
/// Configured like the holdings analysis service, except for its function id 1860919 and its name.
/// </summary>
public class LS_个性化报表_上元资产报表查询 : LogicServiceBase<LSINPUT_个性化报表_上元资产报表查询, LSOUTPUT_个性化报表_上元资产报表查询> {
public LS_个性化报表_上元资产报表查询() {
  Info.FunctionId = 1860919;
  Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27408);
  Info.SubSystem = SubSystem.证投;
  Info.InputParamMode = ParamMode.单行;
  Info.OutputParamMode = ParamMode.单行;
  Info.TimeoutSeconds = 60;
}

public LSOUTPUT_个性化报表_上元资产报表查询 Call(LSINPUT_个性化报表_上元资产报表查询 input, int companyId = -1) {
  return CallService(input, companyId)[0];
}
}

/// <summary>
/// Same three fields, widths and pack order as the holdings analysis input.
/// </summary>
public class LSINPUT_个性化报表_上元资产报表查询 : LSParamBase {
public int EndDate {
  get { return _end_date; }
  set { _end_date = value; }
}
private int _end_date;
public string FundIdList {
  get { return _fund_id_list; }
  set {
    CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25086), 4000);
    _fund_id_list = value;
  }
}
private string _fund_id_list;
public int RptId {
  get { return _rpt_id; }
  set { _rpt_id = value; }
}
private int _rpt_id;
#region public override void PackRowHeader(IT2Packer pack)
public override void PackRowHeader(IT2Packer pack) {
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9144));
  pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25086), 4000);
  pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22518));
}
#endregion
#region public override void PackRow(IT2Packer pack)
public override void PackRow(IT2Packer pack) {
  pack.AddValue(_end_date);
  pack.AddValue(_fund_id_list);
  pack.AddValue(_rpt_id);
}
#endregion
public LSINPUT_个性化报表_上元资产报表查询() {
  // Starts as an empty string rather than null, so PackRow always adds a string value for
  // FundIdList.
  _fund_id_list = "";
}
}
}
#pragma warning restore CS1591
