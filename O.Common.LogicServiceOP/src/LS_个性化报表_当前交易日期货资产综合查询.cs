/*
 * Defines the client for service function 1860904. Unlike the 常春藤 queries, its input is a string
 * asset_id_list plus an integer rpt_id. Its output holds a row_count and a list of
 * cx_ojyrptfutassetcomprehen rows, with no error fields. Call sends the input through the base
 * CallService and returns one output.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 当前交易日期货资产综合查询
	/// </summary>
	public class LS_个性化报表_当前交易日期货资产综合查询 : LogicServiceBase<LSINPUT_个性化报表_当前交易日期货资产综合查询,LSOUTPUT_个性化报表_当前交易日期货资产综合查询>
	{
		/// <summary>
		/// 当前交易日期货资产综合查询
		/// </summary>
		public LS_个性化报表_当前交易日期货资产综合查询() : base(){
			// This sets the service to function 1860904, the 证投 subsystem, 单行 input and output,
			// and a 60-second timeout.
			Info.FunctionId = 1860904;
			Info.Name = "当前交易日期货资产综合查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 当前交易日期货资产综合查询
		/// </summary>
		public LSOUTPUT_个性化报表_当前交易日期货资产综合查询 Call(LSINPUT_个性化报表_当前交易日期货资产综合查询 input, int companyId = -1){
			// Only the first element of the CallService result is returned. companyId defaults to
			// -1 and is passed through.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 当前交易日期货资产综合查询 输入
	/// </summary>
	public class LSINPUT_个性化报表_当前交易日期货资产综合查询 :LSParamBase
	{
		private string _asset_id_list;
		private int _rpt_id;

		/// <summary>
		/// 列表
		/// </summary>
		public string AssetIdList
		{
			get{ return _asset_id_list; }
			// The stored list text is whatever CheckString leaves in value after getting 4000,
			// which is the same number PackRowHeader gives AddFieldStr for this field.
			set { CheckString(ref value, "asset_id_list", 4000); _asset_id_list = value; }
		}

		/// <summary>
		/// 报表编号
		/// </summary>
		public int RptId
		{
			get{ return _rpt_id; }
			set{ _rpt_id = value; }
		}

		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldStr("asset_id_list", 4000);
			pack.AddFieldInt("rpt_id");
		}

		/// <summary>
		/// The string comes first and the integer second, matching PackRowHeader, because AddValue
		/// names no field.
		/// </summary>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_asset_id_list);
			pack.AddValue(_rpt_id);
		}

		public LSINPUT_个性化报表_当前交易日期货资产综合查询(){
			// An empty string keeps AssetIdList from being null when it is never set.
			_asset_id_list = "";
		}
	}

	/// <summary>
	/// 当前交易日期货资产综合查询 输出
	/// </summary>
	public class LSOUTPUT_个性化报表_当前交易日期货资产综合查询 :LSParamBase
	{
		private int _row_count;
		private readonly System.Collections.Generic.List<cx_ojyrptfutassetcomprehen> _rows;

		/// <summary>
		/// 行数
		/// </summary>
		public int RowCount
		{
			get{ return _row_count; }
			set{ _row_count = value; }
		}

		public System.Collections.Generic.List<cx_ojyrptfutassetcomprehen> Rows
		{
			get{ return _rows; }
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// row_count is read as its own field. Nothing here checks it against how many rows are
			// unpacked from "result".
			_row_count = unpack.GetInt("row_count");
			UnpackBizObjectList(unpack.GetRaw("result"), this._rows);
		}

		public LSOUTPUT_个性化报表_当前交易日期货资产综合查询(){
			// Creating the list here gives UnpackRow a non-null target and keeps Rows from
			// returning null.
			_rows = new System.Collections.Generic.List<cx_ojyrptfutassetcomprehen>();
		}
	}
}
