/*
 * Carries the change to an existing scheme, named by AdvSerialNo, as one T2 row of five fields:
 * the serial number, three doubles and a one-character type. PackRowHeader declares the columns,
 * and PackRow appends the values in the same order by position. UnpackRow reads the values back by
 * name, with fallbacks equal to the constructor's starting values. The fields, widths and method
 * bodies are the same as those of jy_ofutures_adv_scheme_update_exchange.
 */
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>标题：修改方案
	///类名：jy_ofutures_adv_scheme_update_arbitrage
	///</summary>.
	public class jy_ofutures_adv_scheme_update_arbitrage : O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// AdvSerialNo is the only int and starts at 0, and UnpackRow also falls back to 0 when the
		/// column is missing.
		/// </summary>
		private int _adv_serial_no;
		/// <summary> 不可空 </summary>
		public int AdvSerialNo
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _adv_serial_no; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_adv_serial_no=value;}
		}

		private double _entrust_amount;
		/// <summary> 不可空 </summary>
		public double EntrustAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _entrust_amount; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_entrust_amount=value;}
		}

		private double _trigger_price_interval;
		/// <summary> 不可空 </summary>
		public double TriggerPriceInterval
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _trigger_price_interval; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_trigger_price_interval=value;}
		}

		private double _quote_amount_ratio;
		/// <summary> 不可空 </summary>
		public double QuoteAmountRatio
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _quote_amount_ratio; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_quote_amount_ratio=value;}
		}

		/// <summary>
		/// This is the only field the constructor sets, because a char would otherwise start as
		/// '\0' rather than the space UnpackRow uses.
		/// </summary>
		private char _reentrust_amount_type;
		/// <summary> 不可空 </summary>
		public char ReentrustAmountType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _reentrust_amount_type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_reentrust_amount_type=value;}
		}

	
		#region Public Override 方法
		/// <summary>打包参数为T2协议格式</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// The column order here must match PackRow, because values are appended without names.
			// For the doubles, the last argument is 4 for EntrustAmount and QuoteAmountRatio but
			// 12 for TriggerPriceInterval.
			pack.AddFieldInt(@"AdvSerialNo");
			ExtendPackMethod.AddFieldDouble(pack, @"EntrustAmount", 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, @"TriggerPriceInterval", 20, 12);
			ExtendPackMethod.AddFieldDouble(pack, @"QuoteAmountRatio", 20, 4);
			pack.AddFieldChar(@"ReentrustAmountType");
		}

		/// <summary>打包参数为T2协议格式</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// The fields are sent straight from storage, since none of the setters here do any
			// checking.
			pack.AddValue(_adv_serial_no);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_trigger_price_interval);
			pack.AddValue(_quote_amount_ratio);
			pack.AddValue(_reentrust_amount_type);
		}

		/// <summary>解析T2协议格式为参数</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// Reads by column name, so a missing column gives 0, 0.0 or a space, matching a fresh
			// object.
			_adv_serial_no = unpack.GetInt(@"AdvSerialNo", 0);
			_entrust_amount = unpack.GetDouble(@"EntrustAmount", 0.0);
			_trigger_price_interval = unpack.GetDouble(@"TriggerPriceInterval", 0.0);
			_quote_amount_ratio = unpack.GetDouble(@"QuoteAmountRatio", 0.0);
			_reentrust_amount_type = unpack.GetChar(@"ReentrustAmountType", ' ');
		}
		#endregion

		#region Constructor
		/// <summary> 默认构造函数 </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ofutures_adv_scheme_update_arbitrage() : base()
		{
			// The space matches the GetChar fallback in UnpackRow, so an unset object and an
			// unpacked row that lacks this column hold the same value.
			_reentrust_amount_type=' ';
		}
		#endregion
	}
}
