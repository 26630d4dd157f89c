/*
 * Holds one configuration row of sixteen fields (integers, single characters, and length-limited
 * strings such as file directories and account, fund and combination codes) for a logic-service
 * call. Each public property wraps a private field, and every string setter passes its value
 * through CheckString with a fixed width first. PackRowHeader declares the typed fields and their
 * widths, PackRow writes this object's values in the same order, and UnpackRow reads them back by
 * name. The defaults set by the constructor (empty strings, space characters, and integers left at
 * zero) match the fallback values in UnpackRow, so a new object and an unpacked row agree on what
 * an unset field looks like.
 */
using HSUCF.Communication;
using O.Common.Public;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
/// <summary>
/// The class adds no logic beyond its base class: it maps property values to packed fields and
/// back, and the field name passed to CheckString is the same name used in the packer.
/// </summary>
public class jy_oexpconfinfo: LSParamBase
{
	// 配置ID
	private int _config_id;
	// 银行资金账户
	private string _capital_account_no;
	// 操作员代码
	private int _operator_no;
	// 处理状态
	private char _process_status;
	// 导入文件目录
	private string _file_path;
	// 券商编码
	private int _broker_id;
	// 身份证号码
	private string _id_no;
	// 配置名称
	private string _config_name;
	// 仓位串
	private string _position_str;
	// 基金代码
	private string _fund_no;
	// 资产代码
	private string _asset_code;
	// 组合代码
	private string _combi_code;
	// 渠道编码
	private string _channel_no;
	// 系统类型
	private char _pb_sys_type;
	// 导出文件目录
	private string _export_file_path;
	// 内部文件目录
	private string _file_inter_path;

	/// <summary>配置ID</summary>
	public int ConfigId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _config_id; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _config_id = value; }
	}
	/// <summary>银行资金账户</summary>
	public string CapitalAccountNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _capital_account_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				// Every string setter follows this pattern. The width given to CheckString here
				// (128) equals the width that PackRowHeader declares for the same field, so the
				// two must change together.
				CheckString(ref value, "capital_account_no", 128);
				_capital_account_no = value; 
			}
	}
	/// <summary>操作员代码</summary>
	public int OperatorNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _operator_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _operator_no = value; }
	}
	/// <summary>处理状态</summary>
	public char ProcessStatus
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _process_status; }
		// Char and int setters store their value unchecked; only string properties go through
		// CheckString.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _process_status = value; }
	}
	/// <summary>导入文件目录</summary>
	public string FilePath
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _file_path; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				// The directory fields (file_path, export_file_path, file_inter_path) use the
				// largest width, 512, both here and in the header.
				CheckString(ref value, "file_path", 512);
				_file_path = value; 
			}
	}
	/// <summary>券商编码</summary>
	public int BrokerId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _broker_id; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _broker_id = value; }
	}
	/// <summary>身份证号码</summary>
	public string IdNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _id_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "id_no", 128);
				_id_no = value; 
			}
	}
	/// <summary>配置名称</summary>
	public string ConfigName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _config_name; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "config_name", 128);
				_config_name = value; 
			}
	}
	/// <summary>仓位串</summary>
	public string PositionStr
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _position_str; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "position_str", 128);
				_position_str = value; 
			}
	}
	/// <summary>基金代码</summary>
	public string FundNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _fund_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				// fund_no and combi_code have the smallest width, 16, so any longer code must fit
				// that limit or be handled by CheckString.
				CheckString(ref value, "fund_no", 16);
				_fund_no = value; 
			}
	}
	/// <summary>资产代码</summary>
	public string AssetCode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _asset_code; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "asset_code", 32);
				_asset_code = value; 
			}
	}
	/// <summary>组合代码</summary>
	public string CombiCode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _combi_code; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "combi_code", 16);
				_combi_code = value; 
			}
	}
	/// <summary>渠道编码</summary>
	public string ChannelNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _channel_no; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "channel_no", 64);
				_channel_no = value; 
			}
	}
	/// <summary>系统类型</summary>
	public char PbSysType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _pb_sys_type; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ _pb_sys_type = value; }
	}
	/// <summary>导出文件目录</summary>
	public string ExportFilePath
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _export_file_path; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "export_file_path", 512);
				_export_file_path = value; 
			}
	}
	/// <summary>内部文件目录</summary>
	public string FileInterPath
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	{ return _file_inter_path; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set	{ 
				CheckString(ref value, "file_inter_path", 512);
				_file_inter_path = value; 
			}
	}

#region 打包/解包
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// Declares the row layout. Each AddFieldStr width repeats the width in the matching
		// setter, and the position of each field sets the order that PackRow must follow.
		pack.AddFieldInt("config_id");
		pack.AddFieldStr("capital_account_no", 128);
		pack.AddFieldInt("operator_no");
		// The status and pb_sys_type fields are declared as char fields, matching their char
		// properties and the GetChar reads in UnpackRow.
		pack.AddFieldChar("process_status");
		pack.AddFieldStr("file_path", 512);
		pack.AddFieldInt("broker_id");
		pack.AddFieldStr("id_no", 128);
		pack.AddFieldStr("config_name", 128);
		pack.AddFieldStr("position_str", 128);
		pack.AddFieldStr("fund_no", 16);
		pack.AddFieldStr("asset_code", 32);
		pack.AddFieldStr("combi_code", 16);
		pack.AddFieldStr("channel_no", 64);
		pack.AddFieldChar("pb_sys_type");
		pack.AddFieldStr("export_file_path", 512);
		pack.AddFieldStr("file_inter_path", 512);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Values are added without names, in header order; inserting or moving a field in one
		// method but not the other shifts every later value into the wrong column.
		pack.AddValue(_config_id);
		pack.AddValue(_capital_account_no);
		pack.AddValue(_operator_no);
		pack.AddValue(_process_status);
		pack.AddValue(_file_path);
		pack.AddValue(_broker_id);
		pack.AddValue(_id_no);
		pack.AddValue(_config_name);
		pack.AddValue(_position_str);
		pack.AddValue(_fund_no);
		pack.AddValue(_asset_code);
		pack.AddValue(_combi_code);
		pack.AddValue(_channel_no);
		pack.AddValue(_pb_sys_type);
		pack.AddValue(_export_file_path);
		pack.AddValue(_file_inter_path);
	}	// end of PackRow

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Reads fields by name, so this order does not have to match the header. The values are
		// assigned straight to the fields, bypassing the CheckString step in the setters.
		_config_id = unpack.GetInt("config_id", 0);
		_capital_account_no = unpack.GetStr("capital_account_no", "");
		_operator_no = unpack.GetInt("operator_no", 0);
		// The fallback ' ' for char fields matches the constructor's default, so an absent status
		// looks the same as one never set.
		_process_status = unpack.GetChar("process_status", ' ');
		_file_path = unpack.GetStr("file_path", "");
		_broker_id = unpack.GetInt("broker_id", 0);
		_id_no = unpack.GetStr("id_no", "");
		_config_name = unpack.GetStr("config_name", "");
		_position_str = unpack.GetStr("position_str", "");
		_fund_no = unpack.GetStr("fund_no", "");
		_asset_code = unpack.GetStr("asset_code", "");
		_combi_code = unpack.GetStr("combi_code", "");
		_channel_no = unpack.GetStr("channel_no", "");
		_pb_sys_type = unpack.GetChar("pb_sys_type", ' ');
		_export_file_path = unpack.GetStr("export_file_path", "");
		_file_inter_path = unpack.GetStr("file_inter_path", "");
	}	// end of UnpackRow
#endregion

#region 构造函数、析构函数
	[MethodImpl(MethodImplOptions.NoInlining)]
	public jy_oexpconfinfo()
	{
		// Resets the inherited call-state members so a new instance starts as not yet called.
		curLSID = 0;
		isCallResultOK = false;
		hasCall = false;
	
		// Strings start as empty rather than null, so PackRow never adds a null string. The three
		// integer fields are left at their default of 0.
		_capital_account_no = "";
		// Both char fields start as a space, not '\0', in line with the fallback used when
		// unpacking.
		_process_status = ' ';
		_file_path = "";
		_id_no = "";
		_config_name = "";
		_position_str = "";
		_fund_no = "";
		_asset_code = "";
		_combi_code = "";
		_channel_no = "";
		_pb_sys_type = ' ';
		_export_file_path = "";
		_file_inter_path = "";
	}	// end of jy_oexpconfinfo
#endregion
}
}
