/*
 * Holds the single input row for the 期现投资_策略新增 call (function 1831002) and writes it to an
 * IT2Packer in two passes. PackRowHeader first declares twelve named columns with their types and
 * string widths, then PackRow appends the values. Both methods list the fields in the same order,
 * so the column at each position lines up with the value at that position; adding, removing or
 * moving a field means changing both methods together. Each string setter runs CheckString with
 * the width the header declares for that column.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_策略新增,FunctionId=1831002,SubSystem=证投
/// </summary>
public class LSINPUT_期现投资_策略新增 : LSParamBase
{
    /// <summary>
    /// PackRow sends these backing fields as they are; values set through the properties have been
    /// through CheckString, while the constructor's empty strings have not.
    /// </summary>
    string _combistrategy_code;
    string _strategy_name;
    string _future_kind_id_list;
    string _online_operator_list;
    string _operator_list;
    int _dept_id;
    int _fund_id;
    int _asset_id;
    int _combi_id;
    string _remark;
    string _out_org_code;
    string _belong_group_name;

    public string CombistrategyCode
    {
        get { return _combistrategy_code; }
        // CheckString takes the value by ref, so the stored string is whatever it leaves in value;
        // the 32 here must stay equal to the combistrategy_code width in PackRowHeader.
        set { CheckString(ref value, "combistrategy_code", 32); _combistrategy_code = value; }
    }
    public string StrategyName
    {
        get { return _strategy_name; }
        set { CheckString(ref value, "strategy_name", 128); _strategy_name = value; }
    }
    public string FutureKindIdList
    {
        get { return _future_kind_id_list; }
        set { CheckString(ref value, "future_kind_id_list", 256); _future_kind_id_list = value; }
    }
    public string OnlineOperatorList
    {
        get { return _online_operator_list; }
        set { CheckString(ref value, "online_operator_list", 1024); _online_operator_list = value; }
    }
    public string OperatorList
    {
        get { return _operator_list; }
        // 4000 is the widest string limit in this class and matches the operator_list width
        // declared in PackRowHeader.
        set { CheckString(ref value, "operator_list", 4000); _operator_list = value; }
    }
    /// <summary>
    /// The integer properties store any int unchecked, including 0 and negatives, and PackRow packs
    /// it as given.
    /// </summary>
    public int DeptId
    {
        get { return _dept_id; }
        set { _dept_id = value; }
    }
    public int FundId
    {
        get { return _fund_id; }
        set { _fund_id = value; }
    }
    public int AssetId
    {
        get { return _asset_id; }
        set { _asset_id = value; }
    }
    public int CombiId
    {
        get { return _combi_id; }
        set { _combi_id = value; }
    }
    public string Remark
    {
        get { return _remark; }
        set { CheckString(ref value, "remark", 256); _remark = value; }
    }
    public string OutOrgCode
    {
        get { return _out_org_code; }
        set { CheckString(ref value, "out_org_code", 64); _out_org_code = value; }
    }
    public string BelongGroupName
    {
        get { return _belong_group_name; }
        set { CheckString(ref value, "belong_group_name", 128); _belong_group_name = value; }
    }
    public override void PackRowHeader(IT2Packer pack)
    {
        pack.AddFieldStr("combistrategy_code", 32);
        pack.AddFieldStr("strategy_name", 128);
        pack.AddFieldStr("future_kind_id_list", 256);
        pack.AddFieldStr("online_operator_list", 1024);
        pack.AddFieldStr("operator_list", 4000);
        // Integer columns are declared without a width, unlike the string columns around them.
        pack.AddFieldInt("dept_id");
        pack.AddFieldInt("fund_id");
        pack.AddFieldInt("asset_id");
        pack.AddFieldInt("combi_id");
        pack.AddFieldStr("remark", 256);
        pack.AddFieldStr("out_org_code", 64);
        pack.AddFieldStr("belong_group_name", 128);
    }
    public override void PackRow(IT2Packer pack)
    {
        // Values are added in the header's column order, so the fourth value,
        // _online_operator_list, fills the fourth declared column.
        pack.AddValue(_combistrategy_code);
        pack.AddValue(_strategy_name);
        pack.AddValue(_future_kind_id_list);
        pack.AddValue(_online_operator_list);
        pack.AddValue(_operator_list);
        pack.AddValue(_dept_id);
        pack.AddValue(_fund_id);
        pack.AddValue(_asset_id);
        pack.AddValue(_combi_id);
        pack.AddValue(_remark);
        pack.AddValue(_out_org_code);
        pack.AddValue(_belong_group_name);
    }
    /// <summary>
    /// Every string field starts empty, so one that is never set is packed as an empty string
    /// rather than null; int fields keep their default of 0.
    /// </summary>
    public LSINPUT_期现投资_策略新增()
    {
        _combistrategy_code = "";
        _strategy_name = "";
        _future_kind_id_list = "";
        _online_operator_list = "";
        _operator_list = "";
        _remark = "";
        _out_org_code = "";
        _belong_group_name = "";
    }
}
}
