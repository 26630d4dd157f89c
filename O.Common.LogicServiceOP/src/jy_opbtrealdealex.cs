/*
 * Holds one row of a deal-confirmation submission and moves it to and from the T2 packet format
 * through the LSParamBase overrides. Each string setter passes the incoming value by reference to
 * CheckString, with the field name and the same maximum length that PackRowHeader declares, then
 * stores whatever CheckString leaves in it. To send a row, PackRowHeader describes the columns
 * first and PackRow then appends the values in exactly that column order. To receive one,
 * UnpackRow reads each field by name. The numeric fields are stored as given, with no check.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
/// <summary>
/// 程序名 : 证券OP业务提交成交确认表
/// </summary>
public class jy_opbtrealdealex : LSParamBase
{
	/// <summary>
	/// 资金帐号
	/// </summary>
	private String _account_str;
	public String AccountStr
	{
		set
		{
			// The limit 128 matches the width account_str gets in PackRowHeader, so keep the two
			// in step when changing either.
			CheckString(ref value, "account_str", 128);
			_account_str = value;
		}
		get
		{
			return _account_str;
		}
	}

	/// <summary>
	/// 市场名称
	/// </summary>
	private String _market_name;
	public String MarketName
	{
		set
		{
			CheckString(ref value, "market_name", 128);
			_market_name = value;
		}
		get
		{
			return _market_name;
		}
	}

	/// <summary>
	/// 股东代码
	/// </summary>
	private String _stockholder_id;
	public String StockholderId
	{
		set
		{
			CheckString(ref value, "stockholder_id", 20);
			_stockholder_id = value;
		}
		get
		{
			return _stockholder_id;
		}
	}

	/// <summary>
	/// 申报号
	/// </summary>
	private String _report_code;
	public String ReportCode
	{
		set
		{
			CheckString(ref value, "report_code", 32);
			_report_code = value;
		}
		get
		{
			return _report_code;
		}
	}

	/// <summary>
	/// 证券名称
	/// </summary>
	private String _stock_name;
	public String StockName
	{
		set
		{
			CheckString(ref value, "stock_name", 128);
			_stock_name = value;
		}
		get
		{
			return _stock_name;
		}
	}

	/// <summary>
	/// 委托方向名称
	/// </summary>
	private String _out_entrust_direction;
	public String OutEntrustDirection
	{
		set
		{
			CheckString(ref value, "out_entrust_direction", 64);
			_out_entrust_direction = value;
		}
		get
		{
			return _out_entrust_direction;
		}
	}

	/// <summary>
	/// 交易类别，普通交易
	/// </summary>
	private String _invest_typename;
	public String InvestTypename
	{
		set
		{
			CheckString(ref value, "invest_typename", 128);
			_invest_typename = value;
		}
		get
		{
			return _invest_typename;
		}
	}

	/// <summary>
	/// 成交价格
	/// </summary>
	private double _deal_price;
	public double DealPrice
	{
		set
		{
			// Price and amount are plain doubles with no range check, so zero or negative values
			// are stored and packed unchanged.
			_deal_price = value;
		}
		get
		{
			return _deal_price;
		}
	}

	/// <summary>
	/// 成交数量
	/// </summary>
	private double _deal_amount;
	public double DealAmount
	{
		set
		{
			_deal_amount = value;
		}
		get
		{
			return _deal_amount;
		}
	}

	/// <summary>
	/// 成交单号
	/// </summary>
	private String _deal_no;
	public String DealNo
	{
		set
		{
			CheckString(ref value, "deal_no", 64);
			_deal_no = value;
		}
		get
		{
			return _deal_no;
		}
	}

	/// <summary>
	/// 成交日期
	/// </summary>
	private int _deal_date;
	public int DealDate
	{
		set
		{
			// Date and time are bare ints with no format check, and an unset value stays at the
			// int default of 0.
			_deal_date = value;
		}
		get
		{
			return _deal_date;
		}
	}

	/// <summary>
	/// 成交时间
	/// </summary>
	private int _deal_time;
	public int DealTime
	{
		set
		{
			_deal_time = value;
		}
		get
		{
			return _deal_time;
		}
	}

	/// <summary>
	/// 合同序号
	/// </summary>
	private String _branch_entrust_no;
	public String BranchEntrustNo
	{
		set
		{
			CheckString(ref value, "branch_entrust_no", 64);
			_branch_entrust_no = value;
		}
		get
		{
			return _branch_entrust_no;
		}
	}


	/// <summary>
	/// 构造函数
	/// </summary>
	public jy_opbtrealdealex():base()
	{
		// Every string field starts as the empty string, so PackRow never hands a null to the
		// packer from a freshly built object, while the double and int fields rely on their
		// default of 0.
		_account_str = "";
		_market_name = "";
		_stockholder_id = "";
		_report_code = "";
		_stock_name = "";
		_out_entrust_direction = "";
		_invest_typename = "";
		_deal_no = "";
		_branch_entrust_no = "";
	}
	/// <summary>
	/// 打包行头
	/// </summary>
	public override void PackRowHeader(IT2Packer pack)
	{
		// This column order defines the row layout and PackRow adds values by position, so adding,
		// removing or reordering a field means changing both methods in the same way.
		pack.AddFieldStr("account_str",  128);
		pack.AddFieldStr("market_name",  128);
		pack.AddFieldStr("stockholder_id",  20);
		pack.AddFieldStr("report_code",  32);
		pack.AddFieldStr("stock_name",  128);
		pack.AddFieldStr("out_entrust_direction",  64);
		pack.AddFieldStr("invest_typename",  128);
		pack.AddFieldDouble("deal_price",  20,  12);
		pack.AddFieldDouble("deal_amount",  20,  4);
		pack.AddFieldStr("deal_no",  64);
		pack.AddFieldInt("deal_date");
		pack.AddFieldInt("deal_time");
		pack.AddFieldStr("branch_entrust_no",  64);
	}
	/// <summary>
	/// 打包行
	/// </summary>
	public override void PackRow(IT2Packer pack)
	{
		// Thirteen values go in the same order as the thirteen columns declared in PackRowHeader,
		// and a value out of place would land under the wrong column.
		pack.AddValue(_account_str);
		pack.AddValue(_market_name);
		pack.AddValue(_stockholder_id);
		pack.AddValue(_report_code);
		pack.AddValue(_stock_name);
		pack.AddValue(_out_entrust_direction);
		pack.AddValue(_invest_typename);
		pack.AddValue(_deal_price);
		pack.AddValue(_deal_amount);
		pack.AddValue(_deal_no);
		pack.AddValue(_deal_date);
		pack.AddValue(_deal_time);
		pack.AddValue(_branch_entrust_no);
	}
	/// <summary>
	/// 解包行
	/// </summary>
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Fields are looked up by name, so their order here does not matter, and the second
		// argument of each call is the fallback handed to the unpacker. Values are assigned
		// straight to the backing fields, so CheckString is not applied to unpacked data.
		_account_str = unpack.GetStr("account_str", "");
		_market_name = unpack.GetStr("market_name", "");
		_stockholder_id = unpack.GetStr("stockholder_id", "");
		_report_code = unpack.GetStr("report_code", "");
		_stock_name = unpack.GetStr("stock_name", "");
		_out_entrust_direction = unpack.GetStr("out_entrust_direction", "");
		_invest_typename = unpack.GetStr("invest_typename", "");
		_deal_price = unpack.GetDouble("deal_price", 0);
		_deal_amount = unpack.GetDouble("deal_amount", 0);
		_deal_no = unpack.GetStr("deal_no", "");
		_deal_date = unpack.GetInt("deal_date", 0);
		_deal_time = unpack.GetInt("deal_time", 0);
		_branch_entrust_no = unpack.GetStr("branch_entrust_no", "");
	}
};
} // namespace O.Common.LogicServiceOP 
