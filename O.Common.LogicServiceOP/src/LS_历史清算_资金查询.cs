using System;
using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 查询资金
	/// </summary>
	/// <param name="input">入参</param>
	/// <returns>出参</returns>
	public class LS_历史清算_资金查询 : LogicServiceBase<LSINPUT_历史清算_资金查询, LSOUTPUT_历史清算_资金查询>
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public LS_历史清算_资金查询()
		{
			// Uses service id 1840204 within the same clearing group.
			Info.FunctionId = 1840204;
			Info.Name = "历史清算_资金查询";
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
		public LSOUTPUT_历史清算_资金查询 Call(LSINPUT_历史清算_资金查询 input, int companyId = -1)
		{
			// Cash records are read from Rows on the first output row.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 历史清算_资金查询_入参
	/// </summary>
	public class LSINPUT_历史清算_资金查询 : LSParamBase
	{
		/// <summary>
		/// 清算日期
		/// </summary>
		private int _liquidate_date;
		/// <summary>
		/// 产品编码
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// 类型
		/// </summary>
		private int _type;

		/// <summary>
		/// 清算日期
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
		/// 类型
		/// </summary>
		public int Type
		{
			// Sent unchanged as an int; if unset it goes out as 0.
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// 打包行头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("liquidate_date");
			pack.AddFieldInt("fund_id");
			// Third header field; it must line up with the third value in PackRow.
			pack.AddFieldInt("type");
		}
		
		/// <summary>
		/// 打包行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
			// Same order as the header: date, fund id, type.
			pack.AddValue(_type);
		}
	}

	/// <summary>
	/// 历史清算_资金查询_出参
	/// </summary>
	public class LSOUTPUT_历史清算_资金查询 : LSParamBase
	{
		/// <summary>
		/// 返回结果集
		/// </summary>
		private readonly List<obatoplusbegincash> _rows;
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
		public LSOUTPUT_历史清算_资金查询()
		{
			// Created once here, so Rows is never null.
			_rows = new List<obatoplusbegincash>();
			_error_info = "";
		}

		/// <summary>
		/// 返回结果集
		/// </summary>
		public List<obatoplusbegincash> Rows
		{
			get { return _rows; }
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
			// The cash records arrive in the raw "out" field and are appended to _rows, so an
			// output object that is reused keeps its earlier records.
			UnpackBizObjectList(unpack.GetRaw("out"), _rows);
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
		}
	}
}
