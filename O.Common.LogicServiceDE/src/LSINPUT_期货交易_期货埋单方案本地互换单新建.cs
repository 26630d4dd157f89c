/*
 * Carries the request parameters for one call: a list of jy_ofutures_adv_scheme_new_exchange rows
 * plus twenty-five scalar settings, each held in a private field behind a property. PackRowHeader
 * declares twenty-six typed columns on an IT2Packer, and PackRow then appends twenty-six values in
 * the same order, so the nth value written lands in the nth declared column. Both methods must run
 * on the same packer with the header first. Adding, removing or reordering a field means changing
 * both methods in step. The constructor makes the list non-null and sets the six char settings to
 * a space before any caller touches them.
 */
using System;
using System.Collections.Generic;
using O.Common.T2;
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货交易_期货埋单方案本地互换单新建入口参数类
	/// </summary>
	public class LSINPUT_期货交易_期货埋单方案本地互换单新建: LSParamBase
	{
		/// <summary>
		/// Exposed through a getter only, so callers add rows to the instance the constructor
		/// created instead of replacing it. PackRow hands this same list to base.PackBizObjectList
		/// for the first column.
		/// </summary>
		private List<jy_ofutures_adv_scheme_new_exchange> _jy_ofutures_adv_scheme_new_exchange;
		/// <summary>
		/// Scalar settings, declared in the order PackRow writes them. Numeric ones keep the C#
		/// default of 0 when never set; the char ones start as a space from the constructor.
		/// </summary>
		private Double _firstleg_ratio;
		private Double _secondleg_ratio;
		private Int32 _firstleg_price_interval;
		private Int32 _secondleg_price_interval;
		private Double _firstleg_ratio_monitor;
		private Double _secondleg_ratio_monitor;
		private Char _trigger_mode;
		private Double _trigger_price_interval;
		private Char _trace_flag;
		private Char _trace_price_type;
		private Int32 _trace_price_interval;
		private Int32 _trace_price_interval_max;
		private Int32 _trace_interval_percycle_ex;
		private Int32 _entrust_interval_ex;
		private Double _no_trigger_extent;
		private Char _open_reverse_operation;
		private Char _valid_time_type;
		private Int32 _max_withdraw_times;
		private Int32 _firstleg_interval_percycle_ex;
		private Int32 _secondleg_interval_percycle_ex;
		private Double _quote_amount_ratio;
		private Double _entrust_amount_allowance;
		private Int32 _open_amount_limit;
		private Int32 _trade_interface_type;
		private Char _risk_warning_interactive;
		public List<jy_ofutures_adv_scheme_new_exchange> JyOfuturesAdvSchemeNewExchange
		{
			// NoInlining on every accessor and method here keeps the JIT from inlining the member;
			// it does not change the value read or written.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _jy_ofutures_adv_scheme_new_exchange; }
		}
		/// <summary>
		/// Second value packed, paired with the first AddFieldDouble in PackRowHeader, which passes
		/// 20 and 4.
		/// </summary>
		public Double FirstlegRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _firstleg_ratio; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _firstleg_ratio = value; }
		}
		/// <summary>
		/// Third value packed, paired with the second AddFieldDouble (20, 4).
		/// </summary>
		public Double SecondlegRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _secondleg_ratio; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _secondleg_ratio = value; }
		}
		/// <summary>
		/// Fourth value packed and the first int column; PackRow writes it as an Int32 to match the
		/// AddFieldInt declared at that position.
		/// </summary>
		public Int32 FirstlegPriceInterval
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _firstleg_price_interval; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _firstleg_price_interval = value; }
		}
		/// <summary>
		/// Fifth value packed, the second int column.
		/// </summary>
		public Int32 SecondlegPriceInterval
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _secondleg_price_interval; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _secondleg_price_interval = value; }
		}
		/// <summary>
		/// Sixth value packed, paired with the third AddFieldDouble (20, 4).
		/// </summary>
		public Double FirstlegRatioMonitor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _firstleg_ratio_monitor; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _firstleg_ratio_monitor = value; }
		}
		/// <summary>
		/// Seventh value packed, paired with the fourth AddFieldDouble (20, 4).
		/// </summary>
		public Double SecondlegRatioMonitor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _secondleg_ratio_monitor; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _secondleg_ratio_monitor = value; }
		}
		/// <summary>
		/// Eighth value packed and the first char column. It defaults to a space, so a request
		/// where it was never set sends ' ' rather than '\0'.
		/// </summary>
		public Char TriggerMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trigger_mode; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trigger_mode = value; }
		}
		/// <summary>
		/// Ninth value packed. Its header column is declared with 20 and 12, one of only two double
		/// columns whose last argument is 12 instead of 4.
		/// </summary>
		public Double TriggerPriceInterval
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trigger_price_interval; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trigger_price_interval = value; }
		}
		/// <summary>
		/// Tenth value packed, a char column that starts as a space.
		/// </summary>
		public Char TraceFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trace_flag; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trace_flag = value; }
		}
		/// <summary>
		/// Eleventh value packed, a char column that starts as a space.
		/// </summary>
		public Char TracePriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trace_price_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trace_price_type = value; }
		}
		/// <summary>
		/// Twelfth value packed, an int column.
		/// </summary>
		public Int32 TracePriceInterval
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trace_price_interval; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trace_price_interval = value; }
		}
		/// <summary>
		/// Thirteenth value packed, an int column that directly follows TracePriceInterval in both
		/// pack methods.
		/// </summary>
		public Int32 TracePriceIntervalMax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trace_price_interval_max; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trace_price_interval_max = value; }
		}
		/// <summary>
		/// Fourteenth value packed, an int column.
		/// </summary>
		public Int32 TraceIntervalPercycleEx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trace_interval_percycle_ex; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trace_interval_percycle_ex = value; }
		}
		/// <summary>
		/// Fifteenth value packed, an int column.
		/// </summary>
		public Int32 EntrustIntervalEx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _entrust_interval_ex; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _entrust_interval_ex = value; }
		}
		/// <summary>
		/// Sixteenth value packed, the other double whose header passes 20 and 12.
		/// </summary>
		public Double NoTriggerExtent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _no_trigger_extent; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _no_trigger_extent = value; }
		}
		/// <summary>
		/// Seventeenth value packed, a char column that starts as a space.
		/// </summary>
		public Char OpenReverseOperation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _open_reverse_operation; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _open_reverse_operation = value; }
		}
		/// <summary>
		/// Eighteenth value packed, a char column that starts as a space.
		/// </summary>
		public Char ValidTimeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _valid_time_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _valid_time_type = value; }
		}
		/// <summary>
		/// Nineteenth value packed, an int column; 0 unless set.
		/// </summary>
		public Int32 MaxWithdrawTimes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _max_withdraw_times; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _max_withdraw_times = value; }
		}
		/// <summary>
		/// Twentieth value packed, an int column.
		/// </summary>
		public Int32 FirstlegIntervalPercycleEx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _firstleg_interval_percycle_ex; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _firstleg_interval_percycle_ex = value; }
		}
		/// <summary>
		/// Twenty-first value packed, an int column.
		/// </summary>
		public Int32 SecondlegIntervalPercycleEx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _secondleg_interval_percycle_ex; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _secondleg_interval_percycle_ex = value; }
		}
		/// <summary>
		/// Twenty-second value packed, paired with a double column declared with 20 and 4.
		/// </summary>
		public Double QuoteAmountRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _quote_amount_ratio; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _quote_amount_ratio = value; }
		}
		/// <summary>
		/// Twenty-third value packed, paired with a double column declared with 20 and 4.
		/// </summary>
		public Double EntrustAmountAllowance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _entrust_amount_allowance; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _entrust_amount_allowance = value; }
		}
		/// <summary>
		/// Twenty-fourth value packed, an int column.
		/// </summary>
		public Int32 OpenAmountLimit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _open_amount_limit; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _open_amount_limit = value; }
		}
		/// <summary>
		/// Twenty-fifth value packed, an int column.
		/// </summary>
		public Int32 TradeInterfaceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _trade_interface_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _trade_interface_type = value; }
		}
		/// <summary>
		/// Twenty-sixth and last value packed, a char column that starts as a space.
		/// </summary>
		public Char RiskWarningInteractive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _risk_warning_interactive; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _risk_warning_interactive = value; }
		}
		/// <summary>
		/// Declares the column layout only and writes no values. Each column name is built at run
		/// time by ol99ukmDA from a string of char codes and a short numeric argument. The column
		/// type must match the type PackRow passes at the same position; for example, position 8 is
		/// AddFieldChar here and _trigger_mode, a Char, in PackRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The first column is raw and receives the converted list. 16000000 is the size
			// argument given for it.
			pack.AddFieldRaw((""+(char)326+(char)209+(char)187+(char)161+(char)212+(char)273+(char)303+(char)489+(char)463+(char)270+(char)418+(char)3+(char)338+(char)270+(char)460+(char)194+(char)290+(char)504).ol99ukmDA((short)13650), 16000000);
			// Double columns pass 20 and 4, except the two at positions 9 and 16, which pass 20
			// and 12.
			pack.AddFieldDouble((""+(char)2+(char)255+(char)232+(char)597+(char)470+(char)173+(char)528+(char)485+(char)567+(char)553+(char)308+(char)3+(char)300+(char)169+(char)477+(char)164+(char)316+(char)163).ol99ukmDA((short)1130), 20, 4);
			pack.AddFieldDouble((""+(char)2+(char)255+(char)232+(char)597+(char)470+(char)173+(char)528+(char)485+(char)567+(char)553+(char)341+(char)3+(char)300+(char)169+(char)477+(char)164+(char)316+(char)163).ol99ukmDA((short)1358), 20, 4);
			pack.AddFieldInt((""+(char)48+(char)427+(char)452+(char)342+(char)188+(char)111+(char)524+(char)511+(char)473+(char)14+(char)258+(char)127+(char)115+(char)209+(char)86+(char)51+(char)495+(char)263+(char)111+(char)367+(char)396+(char)486+(char)533+(char)192+(char)215+(char)169+(char)4+(char)441+(char)85+(char)237+(char)190+(char)300+(char)144+(char)136+(char)6+(char)255+(char)252+(char)265+(char)0+(char)221+(char)469+(char)148+(char)307+(char)69+(char)256+(char)321+(char)207+(char)495+(char)123+(char)16+(char)456+(char)64+(char)294+(char)91+(char)187+(char)88+(char)5+(char)343+(char)110+(char)84+(char)205+(char)263+(char)368+(char)4+(char)237+(char)230+(char)115+(char)200+(char)34+(char)430+(char)103+(char)115+(char)191+(char)380+(char)366+(char)561+(char)556+(char)536+(char)117+(char)95+(char)499+(char)579+(char)261+(char)305+(char)108+(char)474+(char)530+(char)272+(char)165+(char)235+(char)390+(char)47+(char)315+(char)11+(char)518+(char)464+(char)349+(char)48+(char)412+(char)115+(char)281+(char)225+(char)468+(char)21+(char)301+(char)152+(char)134+(char)323+(char)330+(char)492+(char)409+(char)198+(char)211+(char)148+(char)366+(char)95+(char)329+(char)83+(char)333+(char)476+(char)12+(char)510).ol99ukmDA((short)1268));
			pack.AddFieldInt((""+(char)350+(char)114+(char)314+(char)31+(char)252+(char)250).ol99ukmDA((short)1502));
			pack.AddFieldDouble((""+(char)2+(char)255+(char)232+(char)597+(char)470+(char)173+(char)528+(char)485+(char)567+(char)553+(char)377+(char)3+(char)300+(char)169+(char)477+(char)164+(char)316+(char)163).ol99ukmDA((short)1162), 20, 4);
			pack.AddFieldDouble((""+(char)2+(char)255+(char)232+(char)597+(char)470+(char)173+(char)528+(char)485+(char)567+(char)553+(char)307+(char)3+(char)300+(char)169+(char)477+(char)164+(char)316+(char)163).ol99ukmDA((short)1392), 20, 4);
			pack.AddFieldChar((""+(char)284+(char)307+(char)137+(char)101+(char)570+(char)395+(char)78+(char)496+(char)472+(char)512+(char)94+(char)224+(char)133+(char)226+(char)189+(char)20+(char)302+(char)1+(char)312+(char)221+(char)221+(char)92).ol99ukmDA((short)754));
			// Position 9: the last argument is 12 here, not 4.
			pack.AddFieldDouble((""+(char)175+(char)59+(char)60+(char)156+(char)363+(char)509+(char)286+(char)2+(char)439+(char)412+(char)519+(char)188+(char)155+(char)341+(char)49+(char)288+(char)161+(char)193+(char)227+(char)238).ol99ukmDA((short)782), 20, 12);
			pack.AddFieldChar((""+(char)207+(char)471+(char)308+(char)419+(char)479+(char)17+(char)415+(char)428+(char)379+(char)520+(char)224+(char)388+(char)337+(char)17+(char)187+(char)164+(char)26+(char)261+(char)125).ol99ukmDA((short)3550));
			pack.AddFieldChar((""+(char)133+(char)420+(char)373+(char)257+(char)175+(char)527+(char)337+(char)354+(char)457+(char)503+(char)487+(char)438+(char)217+(char)510+(char)585+(char)100+(char)34+(char)351+(char)132+(char)552+(char)168+(char)556+(char)558).ol99ukmDA((short)5090));
			pack.AddFieldInt((""+(char)80+(char)498+(char)98+(char)38+(char)555+(char)374+(char)13+(char)370+(char)297+(char)32+(char)109+(char)3+(char)163+(char)121+(char)435+(char)526+(char)292+(char)350+(char)317+(char)378+(char)272+(char)79+(char)130+(char)489+(char)228+(char)291+(char)40+(char)289+(char)21+(char)469+(char)86+(char)105+(char)171+(char)476+(char)335+(char)276+(char)305+(char)412+(char)209+(char)76+(char)89+(char)227+(char)496+(char)527+(char)80+(char)222+(char)291+(char)374+(char)496+(char)296+(char)18+(char)103+(char)355+(char)590+(char)91+(char)30+(char)553+(char)575+(char)359+(char)365+(char)533+(char)238+(char)88+(char)357+(char)561+(char)583+(char)353+(char)180+(char)425+(char)7+(char)300+(char)363+(char)295+(char)457+(char)141+(char)40+(char)107+(char)196+(char)577+(char)394+(char)13+(char)303+(char)248+(char)385+(char)94+(char)373+(char)274+(char)433+(char)500+(char)138+(char)525+(char)414+(char)152+(char)412+(char)521+(char)48+(char)79+(char)248+(char)9+(char)304+(char)154).ol99ukmDA((short)5228));
			pack.AddFieldInt((""+(char)44+(char)167+(char)438+(char)462+(char)475+(char)229).ol99ukmDA((short)5176));
			pack.AddFieldInt((""+(char)123+(char)317+(char)304+(char)434+(char)112+(char)105).ol99ukmDA((short)13724));
			pack.AddFieldInt((""+(char)284+(char)261+(char)376+(char)385+(char)24+(char)240+(char)253+(char)194+(char)336+(char)58+(char)104+(char)233+(char)549+(char)63+(char)577+(char)31+(char)525+(char)217+(char)338+(char)417+(char)437+(char)528+(char)468+(char)298+(char)283+(char)478+(char)38+(char)284).ol99ukmDA((short)13780));
			// Position 16: again 12, not 4.
			pack.AddFieldDouble((""+(char)77+(char)537+(char)407+(char)95+(char)563+(char)519+(char)527+(char)267+(char)15+(char)265+(char)325+(char)491+(char)284+(char)4+(char)16+(char)200+(char)62+(char)481+(char)300+(char)33+(char)55+(char)104+(char)105).ol99ukmDA((short)13822), 20, 12);
			pack.AddFieldChar((""+(char)34+(char)79+(char)127+(char)244+(char)127+(char)145+(char)308+(char)120+(char)164+(char)184+(char)64+(char)571+(char)228+(char)465+(char)28+(char)415+(char)255+(char)282).ol99ukmDA((short)13860));
			pack.AddFieldChar((""+(char)306+(char)278+(char)354+(char)76+(char)465+(char)238+(char)172+(char)235+(char)203+(char)55).ol99ukmDA((short)1058));
			pack.AddFieldInt((""+(char)388+(char)446+(char)505+(char)11+(char)355+(char)552+(char)548+(char)409+(char)458+(char)107+(char)465+(char)515+(char)394+(char)199+(char)125+(char)487+(char)394+(char)49+(char)341+(char)390+(char)231+(char)57+(char)361+(char)497+(char)390+(char)324+(char)303+(char)24+(char)440).ol99ukmDA((short)13126));
			pack.AddFieldInt((""+(char)480+(char)598+(char)533+(char)426+(char)95+(char)577+(char)581+(char)245+(char)333+(char)54+(char)454+(char)59+(char)493+(char)150+(char)376+(char)223+(char)48+(char)425+(char)146+(char)391+(char)115+(char)5+(char)125+(char)135+(char)543+(char)80+(char)596+(char)245+(char)326+(char)494+(char)215+(char)260).ol99ukmDA((short)13908));
			pack.AddFieldInt((""+(char)286+(char)427+(char)54+(char)256+(char)365+(char)95+(char)64+(char)550+(char)583+(char)131+(char)80+(char)271+(char)123+(char)291+(char)219+(char)561+(char)126+(char)112+(char)236+(char)273+(char)539+(char)77+(char)520+(char)459+(char)256+(char)339+(char)128+(char)568+(char)320+(char)19+(char)109+(char)500).ol99ukmDA((short)13970));
			pack.AddFieldDouble((""+(char)150+(char)384+(char)280+(char)217+(char)505+(char)258+(char)472+(char)174+(char)142+(char)112+(char)561+(char)301+(char)56+(char)539+(char)519+(char)290+(char)402+(char)460).ol99ukmDA((short)6192), 20, 4);
			pack.AddFieldDouble((""+(char)2+(char)255+(char)232+(char)597+(char)470+(char)173+(char)528+(char)485+(char)567+(char)553+(char)377+(char)3+(char)300+(char)169+(char)477+(char)164+(char)316+(char)163).ol99ukmDA((short)14034), 20, 4);
			pack.AddFieldInt((""+(char)44+(char)382+(char)222+(char)89+(char)303+(char)405+(char)540+(char)116+(char)481+(char)23+(char)259+(char)144+(char)503+(char)239+(char)322+(char)17+(char)122+(char)185+(char)49+(char)243+(char)468+(char)181+(char)17+(char)432+(char)311+(char)89+(char)149+(char)498+(char)41+(char)556+(char)386+(char)157).ol99ukmDA((short)14086));
			pack.AddFieldInt((""+(char)5+(char)264+(char)15+(char)593+(char)50+(char)417+(char)153+(char)145+(char)413+(char)416+(char)433+(char)469+(char)44+(char)26+(char)88+(char)387+(char)542+(char)95+(char)490+(char)172+(char)155+(char)521+(char)284+(char)410+(char)469+(char)410+(char)245+(char)323+(char)477+(char)235+(char)456+(char)208).ol99ukmDA((short)3772));
			// Last declared column. The number of declarations here, twenty-six, must equal the
			// number of AddValue calls in PackRow.
			pack.AddFieldChar((""+(char)287+(char)563+(char)99+(char)384+(char)550+(char)177+(char)589+(char)348+(char)65+(char)142+(char)251+(char)264+(char)403+(char)413+(char)495+(char)466+(char)52+(char)43+(char)96+(char)229+(char)585).ol99ukmDA((short)4830));
		}
		/// <summary>
		/// Writes one row of values in column order. The list is not added as-is:
		/// base.PackBizObjectList converts it first, and its result fills the raw column declared
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(base.PackBizObjectList<jy_ofutures_adv_scheme_new_exchange>(_jy_ofutures_adv_scheme_new_exchange));
			// Each remaining value is written straight from its field, so the field's type must
			// agree with the header column declared at the same position.
			pack.AddValue(_firstleg_ratio);
			pack.AddValue(_secondleg_ratio);
			pack.AddValue(_firstleg_price_interval);
			pack.AddValue(_secondleg_price_interval);
			pack.AddValue(_firstleg_ratio_monitor);
			pack.AddValue(_secondleg_ratio_monitor);
			// A char the caller never set goes out as the space assigned in the constructor.
			pack.AddValue(_trigger_mode);
			pack.AddValue(_trigger_price_interval);
			pack.AddValue(_trace_flag);
			pack.AddValue(_trace_price_type);
			pack.AddValue(_trace_price_interval);
			pack.AddValue(_trace_price_interval_max);
			pack.AddValue(_trace_interval_percycle_ex);
			pack.AddValue(_entrust_interval_ex);
			pack.AddValue(_no_trigger_extent);
			pack.AddValue(_open_reverse_operation);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_max_withdraw_times);
			pack.AddValue(_firstleg_interval_percycle_ex);
			pack.AddValue(_secondleg_interval_percycle_ex);
			pack.AddValue(_quote_amount_ratio);
			pack.AddValue(_entrust_amount_allowance);
			pack.AddValue(_open_amount_limit);
			pack.AddValue(_trade_interface_type);
			pack.AddValue(_risk_warning_interactive);
		}
		/// <summary>
		/// Builds an empty request. Nothing else assigns the list field, so creating it here means
		/// PackRow never passes a null list to PackBizObjectList, and callers can add rows straight
		/// away.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案本地互换单新建()
		{
			_jy_ofutures_adv_scheme_new_exchange = new List<jy_ofutures_adv_scheme_new_exchange>();
			// Without these assignments the six char fields would be '\0'; they start as ' '
			// instead. Numeric fields are left at 0.
			_trigger_mode = ' ';
			_trace_flag = ' ';
			_trace_price_type = ' ';
			_open_reverse_operation = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
