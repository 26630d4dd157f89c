/*
 * Holds the input row for changing an interface-order export configuration. Callers set the
 * properties, then PackRowHeader declares ten typed columns with their widths on an IT2Packer.
 * PackRow then writes the matching values in the same order. String setters pass each value
 * through the inherited CheckString with the column's width.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_PB通_接口单委托导出配置修改 : LSParamBase
	{
		/// <summary>
		/// Sent as config_id. Its setter accepts any integer with no check, and the value stays 0
		/// if never set.
		/// </summary>
		private int _config_id;
		private string _file_path;
		private string _config_name;
		private string _fund_no;
		private string _asset_code;
		private string _combi_code;
		private string _channel_no;
		private char _pb_sys_type;
		private string _export_file_path;
		private string _file_inter_path;
		public int ConfigId
		{
			get { return _config_id; }
			set { _config_id = value; }
		}
		public string FilePath
		{
			get { return _file_path; }
			// Each string setter calls CheckString with the field name and a limit. The limit
			// equals the width declared for that column in PackRowHeader, here 512, so a width
			// change must be made in both places.
			set { CheckString(ref value, "FilePath", 512); _file_path = value; }
		}
		public string ConfigName
		{
			get { return _config_name; }
			set { CheckString(ref value, "ConfigName", 128); _config_name = value; }
		}
		public string FundNo
		{
			get { return _fund_no; }
			set { CheckString(ref value, "FundNo", 16); _fund_no = value; }
		}
		public string AssetCode
		{
			get { return _asset_code; }
			set { CheckString(ref value, "AssetCode", 32); _asset_code = value; }
		}
		public string CombiCode
		{
			get { return _combi_code; }
			set { CheckString(ref value, "CombiCode", 16); _combi_code = value; }
		}
		public string ChannelNo
		{
			get { return _channel_no; }
			set { CheckString(ref value, "ChannelNo", 64); _channel_no = value; }
		}
		/// <summary>
		/// Packed with AddFieldChar, and unlike the string properties it goes through no
		/// CheckString call.
		/// </summary>
		public char PbSysType
		{
			get { return _pb_sys_type; }
			set { _pb_sys_type = value; }
		}
		public string ExportFilePath
		{
			get { return _export_file_path; }
			set { CheckString(ref value, "ExportFilePath", 512); _export_file_path = value; }
		}
		public string FileInterPath
		{
			get { return _file_inter_path; }
			set { CheckString(ref value, "FileInterPath", 512); _file_inter_path = value; }
		}

		/// <summary>
		/// Declares column names, types and widths. PackRow must add its values in exactly this
		/// order.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
			pack.AddFieldStr("file_path", 512);
			pack.AddFieldStr("config_name", 128);
			pack.AddFieldStr("fund_no", 16);
			pack.AddFieldStr("asset_code", 32);
			pack.AddFieldStr("combi_code", 16);
			pack.AddFieldStr("channel_no", 64);
			pack.AddFieldChar("pb_sys_type");
			pack.AddFieldStr("export_file_path", 512);
			pack.AddFieldStr("file_inter_path", 512);
		}

		/// <summary>
		/// Values are added by position, in the header's order. A field added, removed or moved in
		/// one of these two methods must be changed the same way in the other.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
			pack.AddValue(_file_path);
			pack.AddValue(_config_name);
			pack.AddValue(_fund_no);
			pack.AddValue(_asset_code);
			pack.AddValue(_combi_code);
			pack.AddValue(_channel_no);
			pack.AddValue(_pb_sys_type);
			pack.AddValue(_export_file_path);
			pack.AddValue(_file_inter_path);
		}

		/// <summary>
		/// Every string starts empty and the char starts as a space, so PackRow has a value for
		/// each column even when some setters are never called.
		/// </summary>
		public LSINPUT_PB通_接口单委托导出配置修改()
		{
			_file_path = "";
			_config_name = "";
			_fund_no = "";
			_asset_code = "";
			_combi_code = "";
			_channel_no = "";
			_pb_sys_type = ' ';
			_export_file_path = "";
			_file_inter_path = "";
		}
	}
}
