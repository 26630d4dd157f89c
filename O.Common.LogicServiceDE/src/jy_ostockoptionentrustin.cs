/*
 * Carries a twelve-column subset of the parameters in jy_ostockoptionentrust and moves it through
 * the T2 packer and unpacker in the same way. Each column it keeps has the same name, type, sizes
 * and empty default as there. It omits entrust_launch_type, entrust_balance, stockholder_id,
 * invest_type, trade_seat, risk_warning_interactive, min_volume, inner_remark and
 * trade_interface_type. PackRowHeader and PackRow must list the columns in one order, while
 * UnpackRow reads them by name. The ReportCode and ThirdRemark setters call CheckString with the
 * header's sizes.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Extends LSParamBase directly rather than jy_ostockoptionentrust. A change to a shared column
	/// in that class has to be repeated here by hand.
	/// </summary>
	public class jy_ostockoptionentrustin : LSParamBase
	{
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		private char _option_covered_flag;
		private char _entrust_price_type;
		private double _entrust_price;
		private double _entrust_amount;
		private int _external_ordid;
		private string _third_remark;
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		public int AssetId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}
		public int CombiId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._combi_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._combi_id = value;
			}
		}
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._market_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._market_no = value;
			}
		}
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._report_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The ref parameter lets CheckString alter the value before it is stored. The
				// limit 32 must stay equal to the report_code width in PackRowHeader.
				base.CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}
		public int EntrustDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_direction;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_direction = value;
			}
		}
		public char OptionCoveredFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._option_covered_flag;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._option_covered_flag = value;
			}
		}
		public char EntrustPriceType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_price_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_price_type = value;
			}
		}
		public double EntrustPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_price;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_price = value;
			}
		}
		public double EntrustAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_amount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_amount = value;
			}
		}
		public int ExternalOrdid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._external_ordid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._external_ordid = value;
			}
		}
		public string ThirdRemark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._third_remark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit 256 matches AddFieldStr("third_remark", 256) in PackRowHeader.
				base.CheckString(ref value, "third_remark", 256);
				this._third_remark = value;
			}
		}
		/// <summary>
		/// Declares twelve columns in a fixed order, which PackRow relies on because it passes
		/// values without names. The double sizes (20, 12 for price and 20, 4 for amount) repeat
		/// those of jy_ostockoptionentrust.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("option_covered_flag");
			pack.AddFieldChar("entrust_price_type");
			pack.AddFieldDouble("entrust_price", 20, 12);
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("third_remark", 256);
		}
		/// <summary>
		/// Values go in header order, from fund_id first to third_remark last. Any column added to
		/// PackRowHeader needs its value inserted at the same position here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._market_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._option_covered_flag);
			pack.AddValue(this._entrust_price_type);
			pack.AddValue(this._entrust_price);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._third_remark);
		}
		/// <summary>
		/// Looks columns up by name, so the order of these reads does not matter. Strings loaded
		/// here are stored without passing through CheckString. The fallbacks are "" for strings, a
		/// space for chars and zero for numbers, matching the constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._market_no = unpack.GetInt("market_no", 0);
			this._report_code = unpack.GetStr("report_code", "");
			this._entrust_direction = unpack.GetInt("entrust_direction", 0);
			this._option_covered_flag = unpack.GetChar("option_covered_flag", ' ');
			this._entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			this._entrust_price = unpack.GetDouble("entrust_price", 0.0);
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._third_remark = unpack.GetStr("third_remark", "");
		}
		/// <summary>
		/// Sets only the two strings and two chars, while numeric fields keep the default of zero.
		/// A new instance therefore packs zeros, spaces and empty strings, never null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ostockoptionentrustin()
		{
			this._report_code = "";
			this._option_covered_flag = ' ';
			this._entrust_price_type = ' ';
			this._third_remark = "";
		}
	}
}
