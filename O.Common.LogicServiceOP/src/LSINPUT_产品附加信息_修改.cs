/*
 * Holds the request and reply rows for the 产品附加信息_修改 call. LSINPUT_产品附加信息_修改 stores seven plain
 * values without validation and writes them to an IT2Packer, first as a typed field header and
 * then as one row of values. LSOUTPUT_产品附加信息_修改 reads error_no, error_info and error_pathinfo back
 * from an IT2UnPacker. The two pack methods must agree on field count, order and type.
 */
using O.Common.LogicServiceOP;
using HSUCF.Communication;
using O.Common.Public.Security;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{ 
	/// <summary>
	/// 产品附加信息_修改
	/// </summary>
	public class LSINPUT_产品附加信息_修改 : LSParamBase
	{
		#region —— 私有成员变量 ——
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
		/// Declares the columns. The two ints go straight to the packer, and the five doubles go
		/// through ExtendPackMethod.AddFieldDouble, each with its own pair of integer arguments
		/// that are passed on unchanged.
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
		/// Values are added by position with no field name, so they follow exactly the order and
		/// types declared in PackRowHeader. Adding, removing or reordering a field means changing
		/// both methods together.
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
	/// 产品附加信息_修改
	/// </summary>
	public class LSOUTPUT_产品附加信息_修改 : LSParamBase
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
			// The value passes by ref through CheckString with the field name and a 1024 limit, so
			// what gets stored is whatever CheckString leaves in it.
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
		/// Fields are assigned directly here, so unpacked strings skip the CheckString call made in
		/// the property setters.
		/// </summary>
		public override void UnpackRow (IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		/// <summary>
		/// Starting both strings as empty keeps ErrorInfo and ErrorPathinfo from being null before
		/// UnpackRow runs.
		/// </summary>
		public LSOUTPUT_产品附加信息_修改()
		{
			_error_info = "";
			_error_pathinfo = "";
		}

		#endregion —— 解包方法 ——

	}
}
