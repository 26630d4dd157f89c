using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 营业部流水导入历史库
	/// </summary>
	/// <param name="input">入参</param>
	/// <returns>出参</returns>
	public class LS_历史清算_营业部流水导入 : LogicServiceBase<LSINPUT_历史清算_营业部流水导入, LSOUTPUT_历史清算_营业部流水导入>
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public LS_历史清算_营业部流水导入()
		{
			// This import service has id 1840200, one below pre-processing at 1840201.
			Info.FunctionId = 1840200;
			Info.Name = "历史清算_营业部流水导入";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务
		/// </summary>
		/// <param name="input">入参集合</param>
		/// <param name="companyId">集群中某服务器编号(0,1,2,...),默认随机</param>
		/// <returns>出参集合</returns>
		public LSOUTPUT_历史清算_营业部流水导入 Call(LSINPUT_历史清算_营业部流水导入 input, int companyId = -1)
		{
			// The imported results come back in RowsOut on the first row.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 历史清算_营业部流水导入_入参
	/// </summary>
	public class LSINPUT_历史清算_营业部流水导入 : LSParamBase
	{
		/// <summary>
		/// 周期日期
		/// </summary>
		private int _liquidate_date;
		/// <summary>
		/// 产品编码
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// 资产编码
		/// </summary>
		private int _asset_id;
		/// <summary>
		/// 传入结果集
		/// </summary>
		private readonly List<obatoplusbranchdata> _rows_in;
		/// <summary>
		/// 流水营业日数量
		/// </summary>
		private int _day_count;
		/// <summary>
		/// 回溯数据类型
		/// </summary>
		private char _clear_data_type;

		/// <summary>
		/// 构造方法
		/// </summary>
		public LSINPUT_历史清算_营业部流水导入()
		{
			// RowsIn is get-only, so callers fill this list in place instead of replacing it.
			_rows_in = new List<obatoplusbranchdata>();
			// A space is the default type sent when the caller sets none.
			_clear_data_type = ' ';
		}

		/// <summary>
		/// 周期日期
		/// </summary>
		public int LiquidateDate
		{
			get { return _liquidate_date; }
			set { _liquidate_date = value; }
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// 资产编码
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// 传入结果集
		/// </summary>
		public List<obatoplusbranchdata> RowsIn
		{
			get { return _rows_in; }
		}
		/// <summary>
		/// 流水营业日数量
		/// </summary>
		public int DayCount
		{
			get { return _day_count; }
			set { _day_count = value; }
		}
		/// <summary>
		/// 回溯数据类型
		/// </summary>
		public char ClearDataType
		{
			get { return _clear_data_type; }
			set { _clear_data_type = value; }
		}

		/// <summary>
		/// 打包行头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("liquidate_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			// The record list travels as one raw field limited to 16000000 bytes, so a very large
			// import must fit within that size once packed.
			pack.AddFieldRaw("in", 16000000);
			pack.AddFieldInt("day_count");
			// Must stay sixth, matching the last value added in PackRow.
			pack.AddFieldChar("clear_data_type");
		}
		
		/// <summary>
		/// 打包行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			// The input list is serialised into one raw value at pack time, so changes to RowsIn
			// after packing are not sent.
			pack.AddValue(PackBizObjectList(_rows_in));
			pack.AddValue(_day_count);
			// Sent as a single char field, matching AddFieldChar in the header.
			pack.AddValue(_clear_data_type);
		}
	}

	/// <summary>
	/// 历史清算_营业部流水导入_出参
	/// </summary>
	public class LSOUTPUT_历史清算_营业部流水导入 : LSParamBase
	{
		/// <summary>
		/// 返回结果集
		/// </summary>
		private readonly List<obatoplusbranchimport_out> _rows_out;
		/// <summary>
		/// 错误码
		/// </summary>
		private int _error_no;
		/// <summary>
		/// 错误描述
		/// </summary>
		private string _error_info;

		/// <summary>
		/// 构造方法
		/// </summary>
		public LSOUTPUT_历史清算_营业部流水导入()
		{
			// Never null, so callers can iterate it even when the service returns no records.
			_rows_out = new List<obatoplusbranchimport_out>();
			_error_info = "";
		}

		/// <summary>
		/// 返回结果集
		/// </summary>
		public List<obatoplusbranchimport_out> RowsOut
		{
			get { return _rows_out; }
		}
		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// 错误描述
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}

		/// <summary>
		/// 解包行
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Results are nested in the raw "out" field and appended to _rows_out.
			UnpackBizObjectList(unpack.GetRaw("out"), _rows_out);
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
		}
	}
}
