/*
 * Holds one row of trade and fee values and moves it through the T2 packer interfaces.
 * PackRowHeader declares nineteen typed columns, PackRow appends this instance's values in that
 * same order, and UnpackRow fills the fields back in by column name. All three methods use the
 * same StringTable keys for each column. For string columns, the setter's length check uses that
 * same key as well. The public properties are thin wrappers over the backing fields, and only the
 * five string setters do extra work.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.V8.LogicService;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// obatoplusbranchdata
	/// </summary>
	public class obatoplusbranchdata : LSParamBase
	{
		/// <summary>
		/// Backing fields, one per packed column, declared in the same order the pack methods use.
		/// Only PackRowHeader and PackRow depend on that order. Int and double fields start at 0 by
		/// language default, and the constructor sets the string fields to "".
		/// </summary>
		private int _business_date;
		private int _row_position;
		private string _report_code;
		private string _stock_name;
		private int _market_no;
		private double _deal_amount;
		private double _deal_price;
		private double _occur_balance;
		private int _busin_o32;
		private string _stockholder_id;
		private string _branch_entrust_no;
		private string _remark;
		/// <summary>
		/// TotalFee and the six fee fields after it are stored and packed independently. Nothing in
		/// this class derives TotalFee from the others, so they agree only if the caller keeps them
		/// in agreement.
		/// </summary>
		private double _total_fee;
		private double _fee_commission;
		private double _fee_sy_jys;
		private double _fee_yh;
		private double _fee_js;
		private double _fee_gh;
		private double _fee;
		/// <summary>
		/// Integer properties such as this one store the value exactly as given, with no range
		/// check, so negative values are accepted and packed as well.
		/// </summary>
		public int BusinessDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}
		public int RowPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _row_position;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_row_position = value;
			}
		}
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The value is passed by ref together with the column name and the limit 32, which
				// is the width declared for this column in PackRowHeader. CheckString can
				// therefore inspect or replace the value before it is stored. Keep this limit and
				// the header width equal when changing either.
				base.CheckString(ref value, global::StringProtection.StringTable.Get(206), 32);
				_report_code = value;
			}
		}
		public string StockName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _stock_name;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Same check with limit 128, which matches the width given for this column in
				// PackRowHeader.
				base.CheckString(ref value, global::StringProtection.StringTable.Get(182), 128);
				_stock_name = value;
			}
		}
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _market_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_market_no = value;
			}
		}
		public double DealAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _deal_amount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_deal_amount = value;
			}
		}
		public double DealPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _deal_price;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_deal_price = value;
			}
		}
		public double OccurBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _occur_balance;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_occur_balance = value;
			}
		}
		public int BusinO32
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _busin_o32;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_busin_o32 = value;
			}
		}
		public string StockholderId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _stockholder_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Same check with limit 20, which matches this column's header width.
				base.CheckString(ref value, global::StringProtection.StringTable.Get(12438), 20);
				_stockholder_id = value;
			}
		}
		public string BranchEntrustNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _branch_entrust_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Same check with limit 64, which matches this column's header width.
				base.CheckString(ref value, global::StringProtection.StringTable.Get(18626), 64);
				_branch_entrust_no = value;
			}
		}
		public string Remark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _remark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Same check with limit 256, which matches this column's header width and is the
				// widest string column here.
				base.CheckString(ref value, global::StringProtection.StringTable.Get(2696), 256);
				_remark = value;
			}
		}
		public double TotalFee
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _total_fee;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_total_fee = value;
			}
		}
		public double FeeCommission
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee_commission;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee_commission = value;
			}
		}
		public double FeeSyJys
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee_sy_jys;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee_sy_jys = value;
			}
		}
		public double FeeYh
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee_yh;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee_yh = value;
			}
		}
		public double FeeJs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee_js;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee_js = value;
			}
		}
		public double FeeGh
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee_gh;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee_gh = value;
			}
		}
		public double Fee
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fee;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_fee = value;
			}
		}
		/// <summary>
		/// Declares the column layout, where each call adds one named, typed column. Ints use
		/// AddFieldInt, strings use AddFieldStr with a width, and doubles use
		/// ExtendPackMethod.AddFieldDouble with two numeric arguments. PackRow passes no names, so
		/// it must add values in exactly this order and count.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(global::StringProtection.StringTable.Get(2796));
			pack.AddFieldInt(global::StringProtection.StringTable.Get(18664));
			pack.AddFieldStr(global::StringProtection.StringTable.Get(206), 32);
			pack.AddFieldStr(global::StringProtection.StringTable.Get(182), 128);
			pack.AddFieldInt(global::StringProtection.StringTable.Get(664));
			// DealAmount (20, 4) and DealPrice (20, 12) are the only double columns with their own
			// argument pairs. Every other double column uses 18, 2, so changing either pair
			// affects only that column.
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(1462), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(12648), 20, 12);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(11614), 18, 2);
			pack.AddFieldInt(global::StringProtection.StringTable.Get(21092));
			pack.AddFieldStr(global::StringProtection.StringTable.Get(12438), 20);
			pack.AddFieldStr(global::StringProtection.StringTable.Get(18626), 64);
			pack.AddFieldStr(global::StringProtection.StringTable.Get(2696), 256);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(11754), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(12672), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(21114), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(12704), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(12736), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(12720), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, global::StringProtection.StringTable.Get(21138), 18, 2);
		}
		/// <summary>
		/// Appends this instance's values by position, with the AddValue overload picked by each
		/// field's type. The order here must mirror PackRowHeader line for line, or each value
		/// lands under another column's name and type. A new instance holds "" rather than null in
		/// each string field because of the constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_business_date);
			pack.AddValue(_row_position);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_market_no);
			pack.AddValue(_deal_amount);
			pack.AddValue(_deal_price);
			pack.AddValue(_occur_balance);
			pack.AddValue(_busin_o32);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_branch_entrust_no);
			pack.AddValue(_remark);
			pack.AddValue(_total_fee);
			pack.AddValue(_fee_commission);
			pack.AddValue(_fee_sy_jys);
			pack.AddValue(_fee_yh);
			pack.AddValue(_fee_js);
			pack.AddValue(_fee_gh);
			pack.AddValue(_fee);
		}
		/// <summary>
		/// Reads each field by column name rather than by position, so the order of these lines
		/// does not matter. Every key must still match the name used for that column in
		/// PackRowHeader. Each read passes 0, "" or 0.0 as its second argument, according to the
		/// field's type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are assigned to the backing fields directly, so the CheckString length checks
			// in the string setters do not run for unpacked data.
			_business_date = unpack.GetInt(global::StringProtection.StringTable.Get(2796), 0);
			_row_position = unpack.GetInt(global::StringProtection.StringTable.Get(18664), 0);
			_report_code = unpack.GetStr(global::StringProtection.StringTable.Get(206), "");
			_stock_name = unpack.GetStr(global::StringProtection.StringTable.Get(182), "");
			_market_no = unpack.GetInt(global::StringProtection.StringTable.Get(664), 0);
			_deal_amount = unpack.GetDouble(global::StringProtection.StringTable.Get(1462), 0.0);
			_deal_price = unpack.GetDouble(global::StringProtection.StringTable.Get(12648), 0.0);
			_occur_balance = unpack.GetDouble(global::StringProtection.StringTable.Get(11614), 0.0);
			_busin_o32 = unpack.GetInt(global::StringProtection.StringTable.Get(21092), 0);
			_stockholder_id = unpack.GetStr(global::StringProtection.StringTable.Get(12438), "");
			_branch_entrust_no = unpack.GetStr(global::StringProtection.StringTable.Get(18626), "");
			_remark = unpack.GetStr(global::StringProtection.StringTable.Get(2696), "");
			// The fee columns are read one by one, just as they are packed. No comparison is made
			// between TotalFee and the separate fee parts.
			_total_fee = unpack.GetDouble(global::StringProtection.StringTable.Get(11754), 0.0);
			_fee_commission = unpack.GetDouble(global::StringProtection.StringTable.Get(12672), 0.0);
			_fee_sy_jys = unpack.GetDouble(global::StringProtection.StringTable.Get(21114), 0.0);
			_fee_yh = unpack.GetDouble(global::StringProtection.StringTable.Get(12704), 0.0);
			_fee_js = unpack.GetDouble(global::StringProtection.StringTable.Get(12736), 0.0);
			_fee_gh = unpack.GetDouble(global::StringProtection.StringTable.Get(12720), 0.0);
			_fee = unpack.GetDouble(global::StringProtection.StringTable.Get(21138), 0.0);
		}
		/// <summary>
		/// Only the string fields need setting here, because the numeric fields already default to
		/// 0. Starting the strings at "" matches the "" defaults passed in UnpackRow, so a new row
		/// and a row unpacked from missing columns look the same.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public obatoplusbranchdata()
		{
			_report_code = "";
			_stock_name = "";
			_stockholder_id = "";
			_branch_entrust_no = "";
			_remark = "";
		}
	}
}
