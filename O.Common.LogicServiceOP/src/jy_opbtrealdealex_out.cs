/*
 * Carries one result row returned for a submitted deal confirmation, identifying the deal by
 * account, deal number, report code and market, and reporting its outcome through error_no,
 * error_info and process_status. It follows the same LSParamBase pattern: string setters pass
 * through CheckString with the packed width, PackRowHeader and PackRow must list the eight columns
 * in the same order, and UnpackRow reads them back by name.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
/// <summary>
/// 程序名 : 证券OP业务提交成交确认明细返回
/// </summary>
public class jy_opbtrealdealex_out : LSParamBase
{
	/// <summary>
	/// 资金帐号
	/// </summary>
	private String _account_str;
	public String AccountStr
	{
		set
		{
			CheckString(ref value, "account_str", 128);
			_account_str = value;
		}
		get
		{
			return _account_str;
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
	/// 市场
	/// </summary>
	private int _market_no;
	/// <summary>
	/// market_no and error_no are plain ints with no check and default to 0.
	/// </summary>
	public int MarketNo
	{
		set
		{
			_market_no = value;
		}
		get
		{
			return _market_no;
		}
	}

	/// <summary>
	/// 处理返回码
	/// </summary>
	private int _error_no;
	public int ErrorNo
	{
		set
		{
			_error_no = value;
		}
		get
		{
			return _error_no;
		}
	}

	/// <summary>
	/// 处理返回信息
	/// </summary>
	private String _error_info;
	public String ErrorInfo
	{
		set
		{
			// error_info allows up to 1024, far more than any other field in this row, and
			// PackRowHeader declares the same width.
			CheckString(ref value, "error_info", 1024);
			_error_info = value;
		}
		get
		{
			return _error_info;
		}
	}

	/// <summary>
	/// 处理状态
	/// </summary>
	private char _process_status;
	public char ProcessStatus
	{
		set
		{
			_process_status = value;
		}
		get
		{
			return _process_status;
		}
	}


	/// <summary>
	/// 构造函数
	/// </summary>
	public jy_opbtrealdealex_out():base()
	{
		_account_str = "";
		_deal_no = "";
		_report_code = "";
		_market_name = "";
		_error_info = "";
		// The process status starts as a space, the same fallback UnpackRow passes for it, so a
		// new row reads as ' ' rather than the char default '\0'.
		_process_status = ' ';
	}
	/// <summary>
	/// 打包行头
	/// </summary>
	public override void PackRowHeader(IT2Packer pack)
	{
		// Eight columns in this order, and PackRow below must append its values by position in the
		// same sequence.
		pack.AddFieldStr("account_str",  128);
		pack.AddFieldStr("deal_no",  64);
		pack.AddFieldStr("report_code",  32);
		pack.AddFieldStr("market_name",  128);
		pack.AddFieldInt("market_no");
		pack.AddFieldInt("error_no");
		pack.AddFieldStr("error_info",  1024);
		pack.AddFieldChar("process_status");
	}
	/// <summary>
	/// 打包行
	/// </summary>
	public override void PackRow(IT2Packer pack)
	{
		pack.AddValue(_account_str);
		pack.AddValue(_deal_no);
		pack.AddValue(_report_code);
		pack.AddValue(_market_name);
		pack.AddValue(_market_no);
		pack.AddValue(_error_no);
		pack.AddValue(_error_info);
		pack.AddValue(_process_status);
	}
	/// <summary>
	/// 解包行
	/// </summary>
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Assigned straight to the backing fields, so unpacked values skip CheckString.
		_account_str = unpack.GetStr("account_str", "");
		_deal_no = unpack.GetStr("deal_no", "");
		_report_code = unpack.GetStr("report_code", "");
		_market_name = unpack.GetStr("market_name", "");
		_market_no = unpack.GetInt("market_no", 0);
		_error_no = unpack.GetInt("error_no", 0);
		_error_info = unpack.GetStr("error_info", "");
		_process_status = unpack.GetChar("process_status", ' ');
	}
};

} // namespace O.Common.LogicServiceOP 
