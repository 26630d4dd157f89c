/*
 * Defines the request and response parameter classes for several T2 remote functions, plus service
 * wrappers that bind each request/response pair to a function id. Each LS_ wrapper sets its Info
 * in the constructor and exposes Call, which passes the input to CallService and returns the first
 * result row. Input classes write a header of named, typed columns in PackRowHeader, then the
 * matching values in PackRow, in the same order. List members are serialized as a single raw
 * column through PackBizObjectList. Output classes read error_no, error_info, error_pathinfo and
 * one raw list column by name in UnpackRow.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// PB通_成交查询导入请求参数
	/// </summary>
	public class LSINPUT_PB通_成交查询导入 : LSParamBase
	{
		/// <summary>
		/// Created once in the constructor and never reassigned, so callers fill it through
		/// PbtrealdealList; PackRow serializes whatever it holds at packing time, including an
		/// empty list.
		/// </summary>
		private readonly List<jy_opbtrealdealqry> _pbtrealdeal_list;  // PB通_成交查询
		/// <summary>
		/// Not set by the constructor, so it stays 0 unless ConfigId is assigned; the setter does
		/// no range check.
		/// </summary>
		private Int32 _config_id;  // 导出配置id

		public List<jy_opbtrealdealqry> PbtrealdealList { get { return this._pbtrealdeal_list; } }

		public Int32 ConfigId
		{
			get { return this._config_id; }
			set
			{
				this._config_id = value;
			}
		}

		/// <summary>
		/// The column order here must match the AddValue order in PackRow: the list first, then
		/// config_id. The list travels as one raw column with a declared size of 16000000.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("pbtrealdeal_list", 16000000);
			pack.AddFieldInt("config_id");  // 导出配置id
		}

		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList turns the entire list into the single value for the raw
			// pbtrealdeal_list column.
			pack.AddValue(this.PackBizObjectList(this._pbtrealdeal_list));
			pack.AddValue(this._config_id);
		}

		public LSINPUT_PB通_成交查询导入()
		{
			this._pbtrealdeal_list = new List<jy_opbtrealdealqry>();
		}
	}

	/// <summary>
	/// PB通_成交查询导入返回参数
	/// </summary>
	public class LSOUTPUT_PB通_成交查询导入 : LSParamBase
	{
		private Int32 _error_no;  // 错误号
		private string _error_info;  // 错误描述
		private string _error_pathinfo;  // 错误路径
		/// <summary>
		/// Readonly reference, so UnpackRow decodes into this same instance and callers holding
		/// PbtrealdealOut see the unpacked rows.
		/// </summary>
		private readonly List<jy_opbtdata_out> _pbtrealdeal_out;

		public Int32 ErrorNo { get { return this._error_no; } set { this._error_no = value; } }
		public string ErrorInfo { get { return this._error_info; } set { CheckString(ref value, "error_info", 1024); this._error_info = value; } }
		public string ErrorPathinfo { get { return this._error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); this._error_pathinfo = value; } }
		public List<jy_opbtdata_out> PbtrealdealOut { get { return this._pbtrealdeal_out; } }

		/// <summary>
		/// Columns are read by name, so their order here does not matter, unlike packing. Fields
		/// are written directly, so the CheckString limits in the ErrorInfo and ErrorPathinfo
		/// setters do not apply to received values.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			// The raw pbtrealdeal_out column is decoded into the existing list rather than a new
			// one.
			this.UnpackBizObjectList(unpack.GetRaw("pbtrealdeal_out"), _pbtrealdeal_out);
		}

		public LSOUTPUT_PB通_成交查询导入()
		{
			// Empty-string defaults mean reading the error text before UnpackRow never yields
			// null.
			this._error_info = "";
			this._error_pathinfo = "";
			this._pbtrealdeal_out = new List<jy_opbtdata_out>();
		}
	}

	/// <summary>
	/// PB通_接口单失败委托废单
	/// </summary>
	public class LS_PB通_接口单失败委托废单 : LogicServiceBase<LSINPUT_PB通_接口单失败委托废单, LSOUTPUT_PB通_接口单失败委托废单>
	{
		public LS_PB通_接口单失败委托废单()
		{
			// FunctionId selects the remote function. The remaining settings declare single-row
			// input and output and a 60-second timeout.
			Info.FunctionId = 1830346;
			Info.Name = "PB通_接口单失败委托废单";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// companyId defaults to -1 and is handed to CallService unchanged. Only element 0 of the
		/// result is returned, which fits the single-row output mode.
		/// </summary>
		public LSOUTPUT_PB通_接口单失败委托废单 Call(LSINPUT_PB通_接口单失败委托废单 input, Int32 companyId = -1)
		{
			return this.CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_PB通_接口单失败委托废单 : LSParamBase
	{
		/// <summary>
		/// Same pattern as the list above: allocated once, filled by callers through Rows, and
		/// packed as one raw column.
		/// </summary>
		private readonly List<jy_ovirentrustinfo> _rows;
		private string _id_no;  // jy_证券账户号

		public List<jy_ovirentrustinfo> Rows { get { return this._rows; } }

		public string IdNo
		{
			get { return this._id_no; }
			set
			{
				// The 128 limit matches the width declared for id_no in PackRowHeader.
				CheckString(ref value, "id_no", 128);
				this._id_no = value;
			}
		}

		/// <summary>
		/// Two columns, rows then id_no. PackRow adds values in this same sequence.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("rows", 16000000);
			pack.AddFieldStr("id_no", 128);  // jy_证券账户号
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this.PackBizObjectList(this._rows));
			pack.AddValue(this._id_no);
		}

		public LSINPUT_PB通_接口单失败委托废单()
		{
			this._rows = new List<jy_ovirentrustinfo>();
			// Starts empty so PackRow never sends a null id_no when IdNo is left unset.
			this._id_no = "";
		}
	}

	public class LSOUTPUT_PB通_接口单失败委托废单 : LSParamBase
	{
		private Int32 _error_no;  // 错误号
		private string _error_info;  // 错误描述
		private string _error_pathinfo;  // 错误路径
		/// <summary>
		/// Read from the raw column rows_out, not rows, in UnpackRow.
		/// </summary>
		private readonly List<jy_opbt_oentstatusupdateout> _rows_out;

		public Int32 ErrorNo { get { return this._error_no; } set { this._error_no = value; } }
		public string ErrorInfo { get { return this._error_info; } set { CheckString(ref value, "error_info", 1024); this._error_info = value; } }
		public string ErrorPathinfo { get { return this._error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); this._error_pathinfo = value; } }
		public List<jy_opbt_oentstatusupdateout> RowsOut { get { return this._rows_out; } }

		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			// Decodes rows_out into the existing _rows_out list.
			this.UnpackBizObjectList(unpack.GetRaw("rows_out"), _rows_out);
		}

		public LSOUTPUT_PB通_接口单失败委托废单()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows_out = new List<jy_opbt_oentstatusupdateout>();
		}
	}

	/// <summary>
	/// PB通_接口单委托导出任务停止
	/// </summary>
	public class LS_PB通_接口单委托导出任务停止 : LogicServiceBase<LSINPUT_PB通_接口单委托导出任务停止, LSOUTPUT_PB通_接口单委托导出任务停止>
	{
		public LS_PB通_接口单委托导出任务停止()
		{
			// This stop wrapper and the start wrapper below have identical input and output
			// shapes. Only FunctionId (1830340 here, 1830339 for start) and Name differ.
			Info.FunctionId = 1830340;
			Info.Name = "PB通_接口单委托导出任务停止";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_PB通_接口单委托导出任务停止 Call(LSINPUT_PB通_接口单委托导出任务停止 input, Int32 companyId = -1)
		{
			return this.CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_PB通_接口单委托导出任务停止 : LSParamBase
	{
		/// <summary>
		/// The setter limit and the header width are both 1024. The value is sent as one string
		/// column, not a raw list.
		/// </summary>
		private string _serial_no_list;  // jy_序列号列表
		private string _id_no;  // jy_证券账户号

		public string SerialNoList
		{
			get { return this._serial_no_list; }
			set
			{
				CheckString(ref value, "serial_no_list", 1024);
				this._serial_no_list = value;
			}
		}

		public string IdNo
		{
			get { return this._id_no; }
			set
			{
				CheckString(ref value, "id_no", 128);
				this._id_no = value;
			}
		}

		/// <summary>
		/// String-only header: serial_no_list (1024) then id_no (128), mirrored in order by
		/// PackRow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("serial_no_list", 1024);  // jy_序列号列表
			pack.AddFieldStr("id_no", 128);  // jy_证券账户号
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._serial_no_list);
			pack.AddValue(this._id_no);
		}

		public LSINPUT_PB通_接口单委托导出任务停止()
		{
			// Both strings default to empty, so an unset request packs two empty values.
			this._serial_no_list = "";
			this._id_no = "";
		}
	}

	public class LSOUTPUT_PB通_接口单委托导出任务停止 : LSParamBase
	{
		private Int32 _error_no;  // 错误号
		private string _error_info;  // 错误描述
		private string _error_pathinfo;  // 错误路径
		/// <summary>
		/// Unlike the 接口单失败委托废单 output, this list is read from a column named rows.
		/// </summary>
		private readonly List<jy_oexpconfinfo> _rows;

		public Int32 ErrorNo { get { return this._error_no; } set { this._error_no = value; } }
		public string ErrorInfo { get { return this._error_info; } set { CheckString(ref value, "error_info", 1024); this._error_info = value; } }
		public string ErrorPathinfo { get { return this._error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); this._error_pathinfo = value; } }
		public List<jy_oexpconfinfo> Rows { get { return this._rows; } }

		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			// Column name rows must match what the remote side returns for function 1830340.
			this.UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
		}

		public LSOUTPUT_PB通_接口单委托导出任务停止()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows = new List<jy_oexpconfinfo>();
		}
	}

	/// <summary>
	/// PB通_接口单委托导出任务启动
	/// </summary>
	public class LS_PB通_接口单委托导出任务启动 : LogicServiceBase<LSINPUT_PB通_接口单委托导出任务启动, LSOUTPUT_PB通_接口单委托导出任务启动>
	{
		public LS_PB通_接口单委托导出任务启动()
		{
			// Function id 1830339. The rest of the configuration is the same as the stop wrapper.
			Info.FunctionId = 1830339;
			Info.Name = "PB通_接口单委托导出任务启动";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_PB通_接口单委托导出任务启动 Call(LSINPUT_PB通_接口单委托导出任务启动 input, Int32 companyId = -1)
		{
			return this.CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_PB通_接口单委托导出任务启动 : LSParamBase
	{
		private string _serial_no_list;  // jy_序列号列表
		private string _id_no;  // jy_证券账户号

		public string SerialNoList
		{
			get { return this._serial_no_list; }
			set
			{
				// Same 1024 limit as the header width for serial_no_list.
				CheckString(ref value, "serial_no_list", 1024);
				this._serial_no_list = value;
			}
		}

		public string IdNo
		{
			get { return this._id_no; }
			set
			{
				CheckString(ref value, "id_no", 128);
				this._id_no = value;
			}
		}

		/// <summary>
		/// Same two columns and order as the stop request, so these packing methods must stay in
		/// step.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("serial_no_list", 1024);  // jy_序列号列表
			pack.AddFieldStr("id_no", 128);  // jy_证券账户号
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._serial_no_list);
			pack.AddValue(this._id_no);
		}

		public LSINPUT_PB通_接口单委托导出任务启动()
		{
			this._serial_no_list = "";
			this._id_no = "";
		}
	}

	public class LSOUTPUT_PB通_接口单委托导出任务启动 : LSParamBase
	{
		private Int32 _error_no;  // 错误号
		private string _error_info;  // 错误描述
		private string _error_pathinfo;  // 错误路径
		private readonly List<jy_oexpconfinfo> _rows;

		public Int32 ErrorNo { get { return this._error_no; } set { this._error_no = value; } }
		public string ErrorInfo { get { return this._error_info; } set { CheckString(ref value, "error_info", 1024); this._error_info = value; } }
		public string ErrorPathinfo { get { return this._error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); this._error_pathinfo = value; } }
		public List<jy_oexpconfinfo> Rows { get { return this._rows; } }

		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("error_no");
			this._error_info = unpack.GetStr("error_info");
			this._error_pathinfo = unpack.GetStr("error_pathinfo");
			// Decodes the raw rows column into the existing _rows list.
			this.UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
		}

		public LSOUTPUT_PB通_接口单委托导出任务启动()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows = new List<jy_oexpconfinfo>();
		}
	}

	/// <summary>
	/// PB通_接口单委托导出查询
	/// </summary>
	public class LS_PB通_接口单委托导出查询 : LogicServiceBase<LSINPUT_PB通_接口单委托导出查询, LSOUTPUT_PB通_接口单委托导出查询>
	{
		public LS_PB通_接口单委托导出查询()
		{
			// Function id 1830334. The query uses the same single-row modes and timeout as the
			// other wrappers.
			Info.FunctionId = 1830334;
			Info.Name = "PB通_接口单委托导出查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_PB通_接口单委托导出查询 Call(LSINPUT_PB通_接口单委托导出查询 input, Int32 companyId = -1)
		{
			return this.CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_PB通_接口单委托导出查询 : LSParamBase
	{
		private string _serial_no_list;  // jy_序列号列表
		/// <summary>
		/// Not set in the constructor, so it packs as 0 unless RequestNum is assigned. The setter
		/// accepts any Int32.
		/// </summary>
		private Int32 _request_num;  // jy_请求查询数
		/// <summary>
		/// Limited to 128 by its setter and header width. It starts empty when no value is
		/// supplied.
		/// </summary>
		private string _position_str;  // jy_定位串
		private string _id_no;  // jy_证券账户号

		public string SerialNoList
		{
			get { return this._serial_no_list; }
			set
			{
				CheckString(ref value, "serial_no_list", 1024);
				this._serial_no_list = value;
			}
		}

		public Int32 RequestNum
		{
			get { return this._request_num; }
			set
			{
				this._request_num = value;
			}
		}

		public string PositionStr
		{
			get { return this._position_str; }
			set
			{
				CheckString(ref value, "position_str", 128);
				this._position_str = value;
			}
		}

		public string IdNo
		{
			get { return this._id_no; }
			set
			{
				CheckString(ref value, "id_no", 128);
				this._id_no = value;
			}
		}

		/// <summary>
		/// Four columns in the order serial_no_list, request_num, position_str, id_no. PackRow adds
		/// values in exactly this sequence, and reordering one without the other misaligns values
		/// with columns.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("serial_no_list", 1024);  // jy_序列号列表
			pack.AddFieldInt("request_num");  // jy_请求查询数
			pack.AddFieldStr("position_str", 128);  // jy_定位串
			pack.AddFieldStr("id_no", 128);  // jy_证券账户号
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._serial_no_list);
			pack.AddValue(this._request_num);
			pack.AddValue(this._position_str);
			pack.AddValue(this._id_no);
		}

		/// <summary>
		/// Only the three strings are initialized here. request_num keeps its default of 0.
		/// </summary>
		public LSINPUT_PB通_接口单委托导出查询()
		{
			this._serial_no_list = "";
			this._position_str = "";
			this._id_no = "";
		}
	}
}
