/*
 * Holds one row describing an order request tied to a strategy instance, with seventeen fields,
 * and serializes it to and from a T2 packet. PackRowHeader declares the columns, and PackRow adds
 * one value per column in the same sequence. UnpackRow fills the fields back in by column name,
 * with a default for each. Every string setter passes its value through CheckString with the width
 * that PackRowHeader gives the same column. The numeric and char setters store values unchecked,
 * as do UnpackRow and the constructor.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Every member of this class follows the same pattern: a private backing field, a property
	/// over it, and a matching entry in each of the three pack and unpack methods. A new field
	/// therefore needs a line in PackRowHeader, PackRow and UnpackRow, at the same position in the
	/// first two.
	/// </summary>
	public class ostratryoperqry	: LSParamBase
	{
		private int _business_date; //业务日期
		private int _serial_no; //业务流水号
		private string _scheme_ins_code; //量化交易策略实例编码
		private int _create_date; //创建日期
		private char _process_status; //业务处理状态
		private int _action_in; //订单类型
		private string _stockholder_id; //股东代码
		private string _report_code; //上报编码
		private int _market_no; //市场代码
		private int _entrust_direction; //委托方向
		private char _entrust_price_type; //委托价格类型
		/// <summary>
		/// Price and amount are kept as doubles and are written through the double column
		/// declarations made in PackRowHeader.
		/// </summary>
		private double _entrust_price; //委托价格
		private double _entrust_amount; //委托数量
		private int _third_no; //委托批号
		private int _strategy_id; //算法策略编号

		/// <summary>
		/// 算法策略参数
		/// </summary>
		private string _algostrategy_params;  
		/// <summary>
		/// Like the other int fields, this takes 0 as its default from UnpackRow and is never set
		/// in the constructor.
		/// </summary>
		private int _config_id; //算法交易配置编号

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _business_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _business_date = value; }
		}

		public int SerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _serial_no = value; }
		}

		public string SchemeInsCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _scheme_ins_code; }
			// The limit 64 matches the scheme_ins_code width in PackRowHeader. StockholderId uses
			// 20 and ReportCode uses 32, again matching their header widths.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "scheme_ins_code", 64); _scheme_ins_code = value; }
		}

		public int CreateDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _create_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _create_date = value; }
		}

		public char ProcessStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _process_status; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _process_status = value; }
		}

		public int ActionIn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _action_in; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _action_in = value; }
		}

		public string StockholderId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stockholder_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "stockholder_id", 20); _stockholder_id = value; }
		}

		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "report_code", 32); _report_code = value; }
		}

		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _market_no = value; }
		}

		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _entrust_direction; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _entrust_direction = value; }
		}

		public char EntrustPriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _entrust_price_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _entrust_price_type = value; }
		}

		public double EntrustPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _entrust_price; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _entrust_price = value; }
		}

		public double EntrustAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _entrust_amount; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _entrust_amount = value; }
		}

		public int ThirdNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _third_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _third_no = value; }
		}

		public int StrategyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _strategy_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _strategy_id = value; }
		}

		/// <summary>
		/// 算法策略参数
		/// </summary>
		public string AlgostrategyParams
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _algostrategy_params; }
			// At 4000, this is the widest string column in the class. Changing the limit here
			// without changing PackRowHeader, or the other way round, lets the checked length and
			// the declared column width disagree.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "algostrategy_params", 4000); _algostrategy_params = value; }
		}

		public int ConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _config_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _config_id = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The sequence of these seventeen declarations defines the column layout that
			// PackRow's AddValue calls must follow one for one.
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("serial_no");
			pack.AddFieldStr("scheme_ins_code", 64);
			pack.AddFieldInt("create_date");
			pack.AddFieldChar("process_status");
			pack.AddFieldInt("action_in");
			pack.AddFieldStr("stockholder_id", 20);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("entrust_price_type");
			// Unlike the other columns, the two doubles are declared through the
			// ExtendPackMethod.AddFieldDouble helper, which takes the packer as its first
			// argument. Both pass 20 as the first number, but their last numbers differ: 12 for
			// price and 4 for amount.
			ExtendPackMethod.AddFieldDouble(pack, "entrust_price", 20, 12);
			ExtendPackMethod.AddFieldDouble(pack, "entrust_amount", 20, 4);
			pack.AddFieldInt("third_no");
			pack.AddFieldInt("strategy_id");
			pack.AddFieldStr("algostrategy_params", 4000);			
			pack.AddFieldInt("config_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values are added in exactly the header's order, and the AddValue overload is chosen
			// by each field's C# type (int, string, char or double).
			pack.AddValue(_business_date);
			pack.AddValue(_serial_no);
			pack.AddValue(_scheme_ins_code);
			pack.AddValue(_create_date);
			pack.AddValue(_process_status);
			pack.AddValue(_action_in);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_third_no);
			pack.AddValue(_strategy_id);
			pack.AddValue(_algostrategy_params);
			pack.AddValue(_config_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each field is looked up by its column name, so reordering these lines is harmless.
			// Renaming a column string here without renaming it in PackRowHeader would leave the
			// field at its default.
			_business_date = unpack.GetInt("business_date", 0);
			_serial_no = unpack.GetInt("serial_no", 0);
			_scheme_ins_code = unpack.GetStr("scheme_ins_code", "");
			_create_date = unpack.GetInt("create_date", 0);
			_process_status = unpack.GetChar("process_status", ' ');
			_action_in = unpack.GetInt("action_in", 0);
			_stockholder_id = unpack.GetStr("stockholder_id", "");
			_report_code = unpack.GetStr("report_code", "");
			_market_no = unpack.GetInt("market_no", 0);
			_entrust_direction = unpack.GetInt("entrust_direction", 0);
			_entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			// Both doubles fall back to 0d, which matches a new object, since the constructor
			// leaves numeric fields at 0.
			_entrust_price = unpack.GetDouble("entrust_price", 0d);
			_entrust_amount = unpack.GetDouble("entrust_amount", 0d);
			_third_no = unpack.GetInt("third_no", 0);
			_strategy_id = unpack.GetInt("strategy_id", 0);
			_algostrategy_params = unpack.GetStr("algostrategy_params", "");
			_config_id = unpack.GetInt("config_id", 0);
		}

		/// <summary>
		/// Only the string and char fields are initialized here: strings to empty and chars to a
		/// space, matching UnpackRow's defaults. Ints and doubles keep their default of 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ostratryoperqry()
		{
			_scheme_ins_code = "";
			_process_status = ' ';
			_stockholder_id = "";
			_report_code = "";
			_entrust_price_type = ' ';
			_algostrategy_params = "";
		}

	}
}
