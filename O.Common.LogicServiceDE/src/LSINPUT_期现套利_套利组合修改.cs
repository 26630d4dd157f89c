/*
 * Packs a single flat request row of twelve scalar fields: eight ints, two strings, one double and
 * one char. Each string setter passes its value through CheckString with the same maximum length
 * that PackRowHeader declares for that field. PackRow then emits the values by position, in header
 * order.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSINPUT_期现套利_套利组合修改
/// </summary>
public class LSINPUT_期现套利_套利组合修改 : LSParamBase {
	int _arbicombi_id;
	public int ArbicombiId {
		get { return _arbicombi_id; }
		set { _arbicombi_id = value;}
	}
	int _company_id;
	public int CompanyId {
		get { return _company_id; }
		set { _company_id = value;}
	}
	int _operator_no;
	public int OperatorNo {
		get { return _operator_no; }
		set { _operator_no = value;}
	}
	int _fund_id;
	public int FundId {
		get { return _fund_id; }
		set { _fund_id = value;}
	}
	int _asset_id;
	public int AssetId {
		get { return _asset_id; }
		set { _asset_id = value;}
	}
	int _combi_id;
	public int CombiId {
		get { return _combi_id; }
		set { _combi_id = value;}
	}
	string _arbicombi_name;
	public string ArbicombiName {
		get { return _arbicombi_name; }
		// The 128 limit must stay equal to the AddFieldStr width for arbicombi_name in
		// PackRowHeader. CheckString takes the value by ref, so what gets stored may differ from
		// what was assigned.
		set { CheckString(ref value,"arbicombi_name",128); _arbicombi_name = value;}
	}
	int _template_id;
	public int TemplateId {
		get { return _template_id; }
		set { _template_id = value;}
	}
	string _report_code;
	public string ReportCode {
		get { return _report_code; }
		// This is the same pairing as the name: 32 here matches the report_code width declared in
		// the header.
		set { CheckString(ref value,"report_code",32); _report_code = value;}
	}
	double _future_amount;
	public double FutureAmount {
		get { return _future_amount; }
		set { _future_amount = value;}
	}
	int _market_no;
	public int MarketNo {
		get { return _market_no; }
		set { _market_no = value;}
	}
	char _invest_type;
	public char InvestType {
		get { return _invest_type; }
		set { _invest_type = value;}
	}

	/// <see cref="LSINPUT_期现套利_套利组合修改()"/>
	public override void PackRowHeader(IT2Packer pack)
	{
		// The order of these declarations defines the row layout. PackRow must add values in
		// exactly this order, so any field that is added or moved has to change in both methods
		// together.
		pack.AddFieldInt("arbicombi_id");
		pack.AddFieldInt("company_id");
		pack.AddFieldInt("operator_no");
		pack.AddFieldInt("fund_id");
		pack.AddFieldInt("asset_id");
		pack.AddFieldInt("combi_id");
		pack.AddFieldStr("arbicombi_name",128);
		pack.AddFieldInt("template_id");
		pack.AddFieldStr("report_code",32);
		// This is the only double field, and 20 and 4 are its declared size arguments.
		// FutureAmount is not rounded anywhere in this class before packing.
		pack.AddFieldDouble("future_amount",20,4);
		pack.AddFieldInt("market_no");
		pack.AddFieldChar("invest_type");
	}
	/// <see cref="LSINPUT_期现套利_套利组合修改()"/>
	public override void PackRow(IT2Packer pack)
	{
		// AddValue takes no field name, so each value lands in the column at the same position in
		// PackRowHeader. For example, swapping the first two calls would send company_id in the
		// arbicombi_id column.
		pack.AddValue(_arbicombi_id);
		pack.AddValue(_company_id);
		pack.AddValue(_operator_no);
		pack.AddValue(_fund_id);
		pack.AddValue(_asset_id);
		pack.AddValue(_combi_id);
		pack.AddValue(_arbicombi_name);
		pack.AddValue(_template_id);
		pack.AddValue(_report_code);
		pack.AddValue(_future_amount);
		pack.AddValue(_market_no);
		pack.AddValue(_invest_type);
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法,初始化了字符串以及字符类型
	/// </summary>
	public LSINPUT_期现套利_套利组合修改()
	{
		// The int and double fields keep their zero defaults. Only the strings and the char get
		// explicit blanks, so an unset row packs empty strings and a space.
		_arbicombi_name = "";
		_report_code = "";
		_invest_type = ' ';
	}
	#endregion
}
}
