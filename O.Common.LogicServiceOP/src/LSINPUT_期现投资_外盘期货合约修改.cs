/*
 * Request parameters for modifying a foreign futures contract, identified by company ID, exchange
 * ID and contract code, with the name, multiplier, minimum price movement and kind name to store.
 * The string setters pass values through CheckString with the same limits that PackRowHeader
 * declares, while the three numeric setters store values unchecked. PackRow then writes all seven
 * fields by position in header order.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘期货合约修改    1831103

namespace O.Common.LogicServiceOP
{
	// 请求参数
	public class LSINPUT_期现投资_外盘期货合约修改 : LSParamBase
	{
		#region fields
		/// <summary>
		/// Ints default to 0 and the double to 0.0; the constructor initialises only the strings.
		/// </summary>
		private int _company_id;
		private int _center_id;
		private string _report_code;
		private string _stock_name;
		private int _multiple;
		private double _settle_price;
		private string _future_kind_name;
		#endregion

		#region Properties
		/// <summary>
		/// 公司ID：必须
		/// </summary>
		public int CompanyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _company_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}

		/// <summary>
		/// 期货交易所ID
		/// </summary>
		public int CenterId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _center_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_center_id = value;
			}
		}

		/// <summary>
		/// 期货合约代码：必须
		/// </summary>
		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The 32 limit here and the 32 width of 期货合约代码 in PackRowHeader must agree.
				CheckString(ref value, "期货合约代码", 32);
				_report_code = value;
			}
		}

		/// <summary>
		/// 期货合约名称：非必须
		/// </summary>
		public string StockName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "期货合约名称", 128);
				_stock_name = value;
			}
		}

		/// <summary>
		/// 合约乘数
		/// </summary>
		public int Multiple
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _multiple;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_multiple = value;
			}
		}

		/// <summary>
		/// 合约最小波动
		/// </summary>
		public double SettlePrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Stored unchecked; this value is packed under the 合约最小波动 column.
				_settle_price = value;
			}
		}

		/// <summary>
		/// 期货品种名称：非必须
		/// </summary>
		public string FutureKindName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _future_kind_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "期货品种名称", 128);
				_future_kind_name = value;
			}
		}
		#endregion

		#region Pack
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("公司ID");
			pack.AddFieldInt("期货交易所ID");
			pack.AddFieldStr("期货合约代码", 32);
			pack.AddFieldStr("期货合约名称", 128);
			pack.AddFieldInt("合约乘数");
			// The double column goes through ExtendPackMethod.AddFieldDouble instead of a packer
			// method, with 20 and 12 passed after the column name.
			ExtendPackMethod.AddFieldDouble(pack, "合约最小波动", 20, 12);
			pack.AddFieldStr("期货品种名称", 128);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Seven values in the same order as the seven header columns; _settle_price goes into
			// 合约最小波动.
			pack.AddValue(_company_id);
			pack.AddValue(_center_id);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_multiple);
			pack.AddValue(_settle_price);
			pack.AddValue(_future_kind_name);
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_外盘期货合约修改()
		{
			// Only the strings are set to empty so they never pack as null; the numeric fields
			// pack as 0 unless assigned.
			_report_code = "";
			_stock_name = "";
			_future_kind_name = "";
		}
		#endregion
	}
}
