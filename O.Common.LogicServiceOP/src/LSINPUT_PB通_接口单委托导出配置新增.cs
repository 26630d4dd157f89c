/*
 * Holds the input row for adding an interface-order export configuration. It has no config_id, but
 * adds capital_account_no and broker_id to the fields of the modify input. Properties are set
 * first, then PackRowHeader declares eleven typed columns and PackRow writes the values in that
 * same order. String setters pass each value and its column width to the inherited CheckString.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_PB通_接口单委托导出配置新增 : LSParamBase
	{
		/// <summary>
		/// Limited to 128 in both its setter and its header column.
		/// </summary>
		private string _capital_account_no;
		private string _file_path;
		private string _config_name;
		/// <summary>
		/// Plain integer with no range check, packed with AddFieldInt and defaulting to 0.
		/// </summary>
		private int _broker_id;
		private string _fund_no;
		private string _asset_code;
		private string _combi_code;
		private string _channel_no;
		private char _pb_sys_type;
		private string _export_file_path;
		private string _file_inter_path;
		public string CapitalAccountNo
		{
			get { return _capital_account_no; }
			// The name and limit given to CheckString here must match the column and width in
			// PackRowHeader. For example, 128 appears in both for capital_account_no.
			set { CheckString(ref value, "CapitalAccountNo", 128); _capital_account_no = value; }
		}
		public string FilePath
		{
			get { return _file_path; }
			set { CheckString(ref value, "FilePath", 512); _file_path = value; }
		}
		public string ConfigName
		{
			get { return _config_name; }
			set { CheckString(ref value, "ConfigName", 128); _config_name = value; }
		}
		public int BrokerId
		{
			get { return _broker_id; }
			set { _broker_id = value; }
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
		/// The column order here sets the order PackRow must follow. broker_id is the fourth column
		/// and is an integer.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("capital_account_no", 128);
			pack.AddFieldStr("file_path", 512);
			pack.AddFieldStr("config_name", 128);
			pack.AddFieldInt("broker_id");
			pack.AddFieldStr("fund_no", 16);
			pack.AddFieldStr("asset_code", 32);
			pack.AddFieldStr("combi_code", 16);
			pack.AddFieldStr("channel_no", 64);
			pack.AddFieldChar("pb_sys_type");
			pack.AddFieldStr("export_file_path", 512);
			pack.AddFieldStr("file_inter_path", 512);
		}

		/// <summary>
		/// Values are matched to header columns by position. Moving one line here without moving
		/// the header line would pair values with the wrong columns, such as broker_id with
		/// config_name.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_capital_account_no);
			pack.AddValue(_file_path);
			pack.AddValue(_config_name);
			pack.AddValue(_broker_id);
			pack.AddValue(_fund_no);
			pack.AddValue(_asset_code);
			pack.AddValue(_combi_code);
			pack.AddValue(_channel_no);
			pack.AddValue(_pb_sys_type);
			pack.AddValue(_export_file_path);
			pack.AddValue(_file_inter_path);
		}

		/// <summary>
		/// Strings start empty and pb_sys_type starts as a space, so a row packed without any
		/// setter calls still carries a value in every column.
		/// </summary>
		public LSINPUT_PB通_接口单委托导出配置新增()
		{
			_capital_account_no = "";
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
