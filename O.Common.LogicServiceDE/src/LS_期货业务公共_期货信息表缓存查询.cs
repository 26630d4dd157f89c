/*
 * Fetches the futures information table from the service bus as a list of per-contract records,
 * with no query conditions. The constructor sets the function number, subsystem, parameter modes
 * and timeout on Info, and Call sends no input and returns the whole list that CallService yields.
 * The input class packs nothing, and the output class fills its fields from each unpacked row in
 * UnpackRow.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 本次公共接口API接口（逻辑服务包）
	/// </summary>
	public class LS_期货业务公共_期货信息表缓存查询 : LogicServiceBase<LSINPUT_期货业务公共_期货信息表缓存查询, LSOUTPUT_期货业务公共_期货信息表缓存查询>
	{
		public LS_期货业务公共_期货信息表缓存查询()
		{
			// Info holds the function number, name, subsystem, parameter modes and timeout that
			// the base class is given for the call; changing 1401008 targets a different service
			// function.
			Info.FunctionId = 1401008;
			Info.Name = "期货业务公共_期货信息表缓存查询";
			Info.SubSystem = SubSystem.系统总线;
			// This service uses container modes in both directions, while the other services in
			// this package use single-parameter mode.
			Info.InputParamMode = ParamMode.输入容器;
			Info.OutputParamMode = ParamMode.输出容器;
			// 1200 seconds is twenty times the 60-second limit set by the other services in this
			// package.
			Info.TimeoutSeconds = 1200;
		}

		/// <summary>
		/// 本次公共接口API接口（逻辑服务包）
		/// </summary>
		/// <param name="companyId">目的公司编号, -1 表示随机选择一个路由器访问，适用于相同业务逻辑的公司;>=0则表示指定固定的路由器访问，适用于访问有写操作的业务逻辑</param>
		public List<LSOUTPUT_期货业务公共_期货信息表缓存查询> Call(int companyId = -1)
		{
			// Input is null because the request has no fields. The list is returned without
			// indexing, so callers get every row and must handle the zero-row case themselves.
			return CallService(null, companyId);
		}
	}

	/// <summary>
	/// 本次公共接口API接口（逻辑服务包）的输入参数
	/// </summary>
	public class LSINPUT_期货业务公共_期货信息表缓存查询 : LSParamBase
	{
		#region 属性成员
		#endregion

		#region 方法

		/// <summary>
		/// Both packing methods are empty because the request has no columns; if a condition is
		/// added, PackRowHeader and PackRow must gain matching entries.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
		}

		public override void PackRow(IT2Packer pack)
		{
		}

		public LSINPUT_期货业务公共_期货信息表缓存查询()
		{
		}
		#endregion
	}

	/// <summary>
	/// 本次公共接口API接口（逻辑服务包）的输出参数
	/// </summary>
	public class LSOUTPUT_期货业务公共_期货信息表缓存查询 : LSParamBase
	{
		#region 属性成员
		private int _market_no;
		private string _report_code;
		private int _future_kind_id;
		private int _multiple;
		private double _position_quantity;
		private char _market_price_enable;
		/// <summary>
		/// Holds one of the characters '0' to '3' documented on FutureStatus; the constructor
		/// starts it as a space, which is none of those codes.
		/// </summary>
		private char _future_status;
		private int _last_settlement_date;
		private int _last_trade_date;
		private int _left_days;

		/// <summary>
		/// 市场代码
		/// </summary>
		public int MarketNo { get { return _market_no; } set { _market_no = value; } }

		/// <summary>
		/// 合约代码
		/// </summary>
		public string ReportCode { get { return _report_code; } set { CheckString(ref value, "report_code", 32); _report_code = value; } }

		/// <summary>
		/// 品种类别
		/// </summary>
		public int FutureKindId { get { return _future_kind_id; } set { _future_kind_id = value; } }

		/// <summary>
		/// 合约乘数
		/// </summary>
		public int Multiple { get { return _multiple; } set { _multiple = value; } }

		/// <summary>
		/// 最大持仓量
		/// </summary>
		public double PositionQuantity { get { return _position_quantity; } set { _position_quantity = value; } }

		/// <summary>
		/// 市价委托价格有效
		/// </summary>
		public char MarketPriceEnable { get { return _market_price_enable; } set { _market_price_enable = value; } }

		/// <summary>
		/// 合约经营状态 
		///0 未经营
		///1 正在经营
		///2 暂停交易
		///3 已退市
		/// </summary>
		public char FutureStatus { get { return _future_status; } set { _future_status = value; } }

		/// <summary>
		/// 最后交割日
		/// </summary>
		public int LastSettlementDate { get { return _last_settlement_date; } set { _last_settlement_date = value; } }

		/// <summary>
		/// 合约最后交易日
		/// </summary>
		public int LastTradeDate { get { return _last_trade_date; } set { _last_trade_date = value; } }

		/// <summary>
		/// 合约剩余天数
		/// </summary>
		public int LeftDays { get { return _left_days; } set { _left_days = value; } }

		#endregion

		#region 方法
		/// <summary>
		/// Each column is read by name, so these names must match the ones the service returns.
		/// Values go straight into the fields, so the CheckString call with length 32 in the
		/// ReportCode setter is not applied to unpacked codes.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_market_no = unpack.GetInt("market_no");
			_report_code = unpack.GetStr("report_code");
			_future_kind_id = unpack.GetInt("future_kind_id");
			_multiple = unpack.GetInt("multiple");
			_position_quantity = unpack.GetDouble("position_quantity");
			_market_price_enable = unpack.GetChar("market_price_enable");
			_future_status = unpack.GetChar("future_status");
			_last_settlement_date = unpack.GetInt("last_settlement_date");
			_last_trade_date = unpack.GetInt("last_trade_date");
			_left_days = unpack.GetInt("left_days");
		}

		/// <summary>
		/// Gives the reference and char fields non-default starting values: an empty report code
		/// instead of null, and spaces instead of '\0' for the two flag fields.
		/// </summary>
		public LSOUTPUT_期货业务公共_期货信息表缓存查询()
		{
			_report_code = "";
			_market_price_enable = ' ';
			_future_status = ' ';
		}
		#endregion
	}
}
