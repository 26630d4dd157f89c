/*
 * Wraps remote function 1828001 as a typed call. The input object packs asset_id, market_no and
 * business_property into one row, Call passes it to CallService, and the first returned output
 * object unpacks capital_account_no.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	///logic_service_proxy.xml
	///</summary>
	public class LS_指令交易_资金账号查询 : LogicServiceBase<LSINPUT_指令交易_资金账号查询, LSOUTPUT_指令交易_资金账号查询>
	{
		public LS_指令交易_资金账号查询()
		{
			// The constructor only fills Info, and Call relies on these settings being in place
			// before CallService runs.
			Info.FunctionId =  1828001;
			Info.Name = "指令交易_资金账号查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		public LSOUTPUT_指令交易_资金账号查询 Call(	LSINPUT_指令交易_资金账号查询 input, int companyId = -1)
		{
			// Only element 0 of the result is returned, which matches the single-row output mode
			// set in the constructor.
			return CallService(input, companyId)[0];
		}

	}


    /// <summary>
	///表:指令交易_资金账号查询[26f16b1e6ad1460ea98c4ac8365d5ea7#]
	///入口参数:0,输出参数:1
	///</summary>
	public class LSINPUT_指令交易_资金账号查询 : LSParamBase
	{
		private int  _asset_id;
		/// <summary>
		///[INT]资产单元标识
		/// </summary>
		public int AssetId
		{
			get { return  _asset_id; }
			set { _asset_id = value; }
		}
		private int  _market_no;
		/// <summary>
		///[INT]市场代码
		/// </summary>
		public int MarketNo
		{
			get { return  _market_no; }
			set { _market_no = value; }
		}
		private char  _business_property;
		/// <summary>
		///[CHAR]业务范围
		/// </summary>
		public char BusinessProperty
		{
			get { return  _business_property; }
			set { _business_property = value; }
		}
		/// <summary>
		/// Declares the columns in the same order that PackRow adds their values, so the two
		/// methods must change together.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldChar("business_property");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_asset_id);
			pack.AddValue(_market_no);
			pack.AddValue(_business_property);
		}

		public LSINPUT_指令交易_资金账号查询()
		{
			// If the caller never sets BusinessProperty, a space is packed rather than '\0'.
			_business_property = ' ';
		}
	}

    /// <summary>
	///表:指令交易_资金账号查询[26f16b1e6ad1460ea98c4ac8365d5ea7#]
	///入口参数:0,输出参数:1
	///</summary>
	public class LSOUTPUT_指令交易_资金账号查询 : LSParamBase
	{
		private string  _capital_account_no;
		/// <summary>
		///[字符串]资金账号
		/// </summary>
		public string CapitalAccountNo
		{
			get { return  _capital_account_no; }
			set { CheckString( ref value, "capital_account_no", 128); _capital_account_no = value; }
		}
	
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Writes the field directly, so the setter's 128-character CheckString does not run on
			// the unpacked value.
			_capital_account_no = unpack.GetStr("capital_account_no");
		}
        public LSOUTPUT_指令交易_资金账号查询()
        {
            _capital_account_no = "";
        }
	}
}
