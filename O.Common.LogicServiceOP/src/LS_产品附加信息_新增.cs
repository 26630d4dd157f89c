/*
 * Wires the 产品附加信息_新增 call, which sends the same seven-field row as the 修改 input. LS_产品附加信息_新增
 * sets its call settings in the constructor, and Call passes a filled LSINPUT_产品附加信息_新增 to
 * CallService and returns the first reply. LSOUTPUT_产品附加信息_新增 then holds the error_no, error_info
 * and error_pathinfo read from that reply. The input's header and row methods must list the same
 * fields in the same order.
 */
using O.Common.LogicServiceOP;
using HSUCF.Communication;
using O.Common.Public.Security;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_新增 : LogicServiceBase<LSINPUT_产品附加信息_新增, LSOUTPUT_产品附加信息_新增>
	{
		#region —— 构造函数 ——
		public LS_产品附加信息_新增 ()
		{
			// Only FunctionId and Name differ from the 删除 and 查询 services here; the subsystem,
			// single-row modes and 60-second timeout are the same.
			Info.FunctionId = 1811001;
			Info.Name = "产品附加信息_新增";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion —— 构造函数 ——

		/// <summary>
		/// Returns element [0] of CallService's result and ignores any others. companyId is
		/// forwarded as given and defaults to -1.
		/// </summary>
		public LSOUTPUT_产品附加信息_新增 Call(LSINPUT_产品附加信息_新增 input,  int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}


	/// <summary>
	/// 产品附加信息_新增
	/// </summary>
	public class LSINPUT_产品附加信息_新增 : LSParamBase
	{
		#region —— 私有成员变量 ——
		/// <summary>
		/// All fields start at 0 or 0.0 and PackRow always writes every one of them, so a property
		/// left unset is sent as zero rather than omitted.
		/// </summary>
		private int _fund_id;

		private int _fund_type;

		private double _initial_investment;

		private double _deposit_rate;

		private double _classify_money;

		private double _expire_interestrate;

		private double _active_price;


		#endregion —— 私有成员变量 ——
		#region —— 公有属性 ——
		/// <summary>
		/// 产品代码
		/// </summary>
		public int FundId
		{
			get{ return _fund_id;}
			set{ _fund_id = value;}
		}

		/// <summary>
		/// 产品性质
		/// </summary>
		public int FundType
		{
			get{ return _fund_type;}
			set{ _fund_type = value;}
		}

		/// <summary>
		/// 分级起始投资额
		/// </summary>
		public double InitialInvestment
		{
			get{ return _initial_investment;}
			set{ _initial_investment = value;}
		}

		/// <summary>
		/// 已接受存款利率
		/// </summary>
		public double DepositRate
		{
			get{ return _deposit_rate;}
			set{ _deposit_rate = value;}
		}

		/// <summary>
		/// 存续期分级结算资金量
		/// </summary>
		public double ClassifyMoney
		{
			get{ return _classify_money;}
			set{ _classify_money = value;}
		}

		/// <summary>
		/// 预期收益率
		/// </summary>
		public double ExpireInterestrate
		{
			get{ return _expire_interestrate;}
			set{ _expire_interestrate = value;}
		}

		/// <summary>
		/// 保本基金，激活前报价
		/// </summary>
		public double ActivePrice
		{
			get{ return _active_price;}
			set{ _active_price = value;}
		}

		#endregion —— 公有属性 ——

		#region —— 打包方法 ——

		/// <summary>
		/// The five doubles use ExtendPackMethod.AddFieldDouble with a per-field pair of integers,
		/// while the fund_id and fund_type ints use the packer directly.
		/// </summary>
		public override void PackRowHeader (IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("fund_type");
			ExtendPackMethod.AddFieldDouble(pack, "initial_investment", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "deposit_rate", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "classify_money", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "expire_interestrate", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "active_price", 20, 12);
		}

		/// <summary>
		/// Values are positional and match PackRowHeader one to one: fund_id goes first as an int
		/// and active_price goes last as a double. Swapping two lines would put a value under the
		/// wrong column.
		/// </summary>
		public override void PackRow (IT2Packer pack)
		{
			pack.AddValue((int) _fund_id);
			pack.AddValue((int) _fund_type);
			pack.AddValue((double) _initial_investment);
			pack.AddValue((double) _deposit_rate);
			pack.AddValue((double) _classify_money);
			pack.AddValue((double) _expire_interestrate);
			pack.AddValue((double) _active_price);
		}

		#endregion —— 打包方法 ——

	}


	/// <summary>
	/// 产品附加信息_新增
	/// </summary>
	public class LSOUTPUT_产品附加信息_新增 : LSParamBase
	{
		#region —— 私有成员变量 ——

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		#endregion —— 私有成员变量 ——

		#region —— 公有属性 ——
		/// <summary>
		/// 错误码(0:正常 非0时不应继续读取数据)
		/// </summary>
		public int ErrorNo
		{
			get{ return _error_no;}
			set{ _error_no = value;}
		}

		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			get{ return _error_info;}
			// CheckString receives the value by ref with a 1024 limit before it is stored;
			// error_pathinfo uses a 4000 limit instead.
			set{ CheckString(ref value, "error_info", 1024); _error_info = value;}
		}

		/// <summary>
		/// 在数据域中的路径
		/// </summary>
		public string ErrorPathinfo
		{
			get{ return _error_pathinfo;}
			set{ CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value;}
		}

		#endregion —— 公有属性 ——

		#region —— 解包方法 ——

		/// <summary>
		/// Reads straight into the fields, bypassing the CheckString calls in the setters.
		/// </summary>
		public override void UnpackRow (IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_产品附加信息_新增()
		{
			_error_info = "";
			_error_pathinfo = "";
		}

		#endregion —— 解包方法 ——

	}
}
