// ===================================================================
// 每个服务的InputParam/OutputParam序列化与反序列化代码
// ===================================================================
using System.Runtime.CompilerServices;


using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Communication.S2;
using O.Common.LogicService;
using O.Common.GlobalContext;



namespace O.Common.LogicServiceDE
{
	// ##### 期权交易_商品期权撤补委托 #####
	public class LSINPUT_期权交易_商品期权撤补委托 : LSParamBase
	{
		/// <summary>
		/// Holds the revise-entrust rows to send. The field is readonly with a getter only, so
		/// callers add rows to this list in place and cannot replace it. PackRow turns the whole
		/// list into a single raw field rather than one row per item.
		/// </summary>
		private readonly List<jy_ooptionreviseentrustin> _jy_oexchangebiz_revise_entrust;//表业务对象数据
		/// <summary>
		/// Single-character flag sent as the "risk_warning_interactive" field. The constructor sets
		/// it to a space, so a space goes on the wire unless a caller assigns another value.
		/// </summary>
		private char _risk_warning_interactive;// '风险警示交互结果'
		public List<jy_ooptionreviseentrustin> JyOexchangebizReviseEntrust
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_revise_entrust; }
		}
		public char RiskWarningInteractive
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _risk_warning_interactive; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _risk_warning_interactive = value; }
		}
		/// <summary>
		/// Declares the columns of the outgoing row: a raw field, then a char field. PackRow must
		/// add values in the same order, because the header and the values are matched by position.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The second argument is the size allowed for the packed list blob. Changing the field
			// name changes the key the service reads, so it must stay
			// "jy_oexchangebiz_revise_entrust".
			pack.AddFieldRaw("jy_oexchangebiz_revise_entrust", 16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList serializes every element of the list into one value for the raw
			// column declared first in PackRowHeader. The char follows so that it lands in the
			// second column.
			pack.AddValue(PackBizObjectList(_jy_oexchangebiz_revise_entrust));
			pack.AddValue(_risk_warning_interactive);
		}
		/// <summary>
		/// Creates the empty row list that callers fill. It also sets the flag to a space so the
		/// packed char column always has a value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_商品期权撤补委托(): base()
		{
			_jy_oexchangebiz_revise_entrust = new List<jy_ooptionreviseentrustin>();
			_risk_warning_interactive = ' ';
		}
	}

	/// <summary>
	/// Reply of the revise-entrust call. UnpackRow fills the error triple and two lists of result
	/// rows from raw fields of the returned row.
	/// </summary>
	public class LSOUTPUT_期权交易_商品期权撤补委托 : LSParamBase
	{
		private int _error_no;// '错误号'
		private string _error_info;// '错误信息'
		private string _error_pathinfo;// '错误附加信息'
		private readonly List<jy_ooptionbizreentrustout> _jy_oexchangebiz_reentrust_return;//表业务对象数据
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;//表业务对象数据
		public int ErrorNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			// The value is passed by reference to CheckString with the field name and a limit of
			// 1024, so CheckString may replace it before it is stored. UnpackRow writes the field
			// directly and does not go through this setter.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			// Same pattern as ErrorInfo, with a limit of 4000 for the extra error text.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
		public List<jy_ooptionbizreentrustout> JyOexchangebizReentrustReturn
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_reentrust_return; }
		}
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_riskdetail; }
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Each raw blob is decoded into the list created in the constructor. The lists are
			// readonly, so UnpackBizObjectList receives the existing instance as its target.
			UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_reentrust_return"), _jy_oexchangebiz_reentrust_return);
			UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权撤补委托(): base()
		{
			// The strings start as empty rather than null, so the getters return "" on an object
			// that has not been unpacked. The two result lists are built here for UnpackRow to
			// fill.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_reentrust_return = new List<jy_ooptionbizreentrustout>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}


	// ##### 期权交易_查询期权因子 #####
	public class LS_期权交易_查询期权因子 : LogicServiceBase<LSINPUT_期权交易_查询期权因子, LSOUTPUT_期权交易_查询期权因子>
	{
		/// <summary>
		/// Registers function 1402312 in the Jy subsystem, with a timeout of 60 seconds. The input
		/// is sent as a single row. The output is declared MultiRows, which is why Call returns a
		/// list instead of one object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LS_期权交易_查询期权因子(): base()
		{
			Info.FunctionId = 1402312;
			Info.Name = "期权交易_查询期权因子";
			Info.SubSystem = SubSystem.Jy;
			Info.InputParamMode = ParamMode.Row;
			Info.OutputParamMode = ParamMode.MultiRows;
			Info.TimeoutSeconds = 60;
		}
		/// <summary>
		/// Returns every output row from CallService without picking one. companyId defaults to -1
		/// and is passed on unchanged.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public List<LSOUTPUT_期权交易_查询期权因子> Call(LSINPUT_期权交易_查询期权因子 input, int companyId = -1)
		{
			return CallService(input, companyId);
		}
	}

	public class LSINPUT_期权交易_查询期权因子 : LSParamBase
	{
		/// <summary>
		/// Contract code, sent as a string column of width 32. The setter checks it against the
		/// same 32 limit that PackRowHeader declares.
		/// </summary>
		private string _report_code;// '合约代码'
		private int _market_no;// '市场编号'
		public string ReportCode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "report_code", 32); _report_code = value; }
		}
		/// <summary>
		/// Market number, sent as an int column. The constructor leaves it at 0 unless a caller
		/// sets it.
		/// </summary>
		public int MarketNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _market_no = value; }
		}
		/// <summary>
		/// Two columns, string then int. PackRow adds the values in that same order.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_查询期权因子(): base()
		{
			// Only the string is initialized, so an unset contract code is packed as "" rather
			// than null.
			_report_code = "";
		}
	}

	/// <summary>
	/// One row of the multi-row reply. It carries the Greeks, the bid, ask and theoretical
	/// volatilities, and the error triple.
	/// </summary>
	public class LSOUTPUT_期权交易_查询期权因子 : LSParamBase
	{
		private double _delta;// 'Delta'
		private double _gamma;// 'Gamma'
		private double _vega;// 'Vega'
		private double _rho;// 'Rho'
		private double _theta;// 'Theta'
		private double _bid_iv;// '买入波动率'
		private double _ask_iv;// '卖出波动率'
		private double _theo_iv;//  ' 理论隐含波动率'
		private int _error_no;// '错误号'
		private string _error_info;// '错误信息'
		private string _error_pathinfo;// '错误附加信息'
		public double Delta
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _delta; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _delta = value; }
		}
		public double Gamma
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _gamma; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _gamma = value; }
		}
		public double Vega
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _vega; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _vega = value; }
		}
		public double Rho
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _rho; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _rho = value; }
		}
		public double Theta
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _theta; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _theta = value; }
		}
		public double BidIv
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _bid_iv; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _bid_iv = value; }
		}
		public double AskIv
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _ask_iv; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _ask_iv = value; }
		}
		public double TheoIv
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _theo_iv; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _theo_iv = value; }
		}
		public int ErrorNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
		/// <summary>
		/// Each field is read by its wire name, so the order of these reads does not matter. A
		/// renamed column on the service side would break only the matching line.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_delta = unpack.GetDouble("delta");
			_gamma = unpack.GetDouble("gamma");
			_vega = unpack.GetDouble("vega");
			_rho = unpack.GetDouble("rho");
			_theta = unpack.GetDouble("theta");
			_bid_iv = unpack.GetDouble("bid_iv");
			_ask_iv = unpack.GetDouble("ask_iv");
			_theo_iv = unpack.GetDouble("theo_iv");
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_查询期权因子(): base()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}


	// ##### 期权交易_股指期权委托 #####
	public class LS_期权交易_股指期权委托 : LogicServiceBase<LSINPUT_期权交易_股指期权委托, LSOUTPUT_期权交易_股指期权委托>
	{
		/// <summary>
		/// Registers function 1402325 in the Jy subsystem, with a timeout of 60 seconds. Both input
		/// and output use Row mode.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LS_期权交易_股指期权委托(): base()
		{
			Info.FunctionId = 1402325;
			Info.Name = "期权交易_股指期权委托";
			Info.SubSystem = SubSystem.Jy;
			Info.InputParamMode = ParamMode.Row;
			Info.OutputParamMode = ParamMode.Row;
			Info.TimeoutSeconds = 60;
		}
		/// <summary>
		/// Only the first row of CallService's list is returned, and any further rows are dropped.
		/// If the list comes back empty, the List indexer throws ArgumentOutOfRangeException
		/// instead of returning null.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_股指期权委托 Call(LSINPUT_期权交易_股指期权委托 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_期权交易_股指期权委托 : LSParamBase
	{
		/// <summary>
		/// Rows of the index-option order, packed by PackRow into one raw column. The layout
		/// follows the revise-entrust input, but the element type is jy_oindexoptionsentrustin.
		/// </summary>
		private readonly List<jy_oindexoptionsentrustin> _jy_optiontrade_indexoption_entrust;//表业务对象数据
		private char _risk_warning_interactive;// '风险警示交互结果'
		public List<jy_oindexoptionsentrustin> JyOptiontradeIndexoptionEntrust
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_optiontrade_indexoption_entrust; }
		}
		public char RiskWarningInteractive
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _risk_warning_interactive; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _risk_warning_interactive = value; }
		}
		/// <summary>
		/// Declares the raw column, with the same size value as the revise-entrust input, followed
		/// by the char flag. The order must match PackRow.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_optiontrade_indexoption_entrust", 16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}
		/// <summary>
		/// Serializes the list first and the char second, matching the column order declared in
		/// PackRowHeader.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList(_jy_optiontrade_indexoption_entrust));
			pack.AddValue(_risk_warning_interactive);
		}
		/// <summary>
		/// Starts with an empty order list and a space as the risk-warning flag.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_股指期权委托(): base()
		{
			_jy_optiontrade_indexoption_entrust = new List<jy_oindexoptionsentrustin>();
			_risk_warning_interactive = ' ';
		}
	}

	/// <summary>
	/// Reply of the index-option order. It has the error triple, order result detail rows and risk
	/// detail rows.
	/// </summary>
	public class LSOUTPUT_期权交易_股指期权委托 : LSParamBase
	{
		private int _error_no;// '错误号'
		private string _error_info;// '错误信息'
		private string _error_pathinfo;// '错误附加信息'
		/// <summary>
		/// Uses jy_ooptionentrustresultdetail, where the revise reply uses
		/// jy_ooptionbizreentrustout. It is filled from the "jy_oexchangebiz_entrustdetail" raw
		/// field.
		/// </summary>
		private readonly List<jy_ooptionentrustresultdetail> _jy_oexchangebiz_entrustdetail;//表业务对象数据
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;//表业务对象数据
		public int ErrorNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
		public List<jy_ooptionentrustresultdetail> JyOexchangebizEntrustdetail
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_entrustdetail; }
		}
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_riskdetail; }
		}
		/// <summary>
		/// Scalars come first, then the two raw blobs. Each blob is decoded into its
		/// constructor-created list.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_股指期权委托(): base()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}


	// ##### 期权交易_股指期权异常撤单 #####
	public class LS_期权交易_股指期权异常撤单 : LogicServiceBase<LSINPUT_期权交易_股指期权异常撤单, LSOUTPUT_期权交易_股指期权异常撤单>
	{
		/// <summary>
		/// Registers function 1402328 in the Jy subsystem. Input and output both use Row mode, with
		/// a timeout of 60 seconds.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LS_期权交易_股指期权异常撤单(): base()
		{
			Info.FunctionId = 1402328;
			Info.Name = "期权交易_股指期权异常撤单";
			Info.SubSystem = SubSystem.Jy;
			Info.InputParamMode = ParamMode.Row;
			Info.OutputParamMode = ParamMode.Row;
			Info.TimeoutSeconds = 60;
		}
		/// <summary>
		/// As with the index-option order, this returns element 0 of the CallService result. An
		/// empty result throws from the indexer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_股指期权异常撤单 Call(LSINPUT_期权交易_股指期权异常撤单 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}

	public class LSINPUT_期权交易_股指期权异常撤单 : LSParamBase
	{
		/// <summary>
		/// Order serial number. It is the only input of this call and is packed as one int column.
		/// </summary>
		private int _entrust_serial_no;// '委托序号'
		public int EntrustSerialNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _entrust_serial_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _entrust_serial_no = value; }
		}
		/// <summary>
		/// A single int column. PackRow adds exactly one value to match it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("entrust_serial_no");
		}
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_entrust_serial_no);
		}
		/// <summary>
		/// Nothing is initialized, so EntrustSerialNo is 0 until a caller assigns it, and 0 is what
		/// gets packed.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_股指期权异常撤单(): base()
		{
		}
	}

	/// <summary>
	/// Reply of the exception cancel. It carries only the error number and the two error strings.
	/// </summary>
	public class LSOUTPUT_期权交易_股指期权异常撤单 : LSParamBase
	{
		private int _error_no;// '错误号'
		private string _error_info;// '错误信息'
		private string _error_pathinfo;// '错误附加信息'
		public int ErrorNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
		/// <summary>
		/// Reads the three error columns by name. GetStr results are stored directly, without the
		/// length check the setters apply.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}
		/// <summary>
		/// Sets both strings to "" so the getters never return null before UnpackRow has run.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_股指期权异常撤单(): base()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
