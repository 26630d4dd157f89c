/*
 * Sends one update request through function 1830515 and returns a single reply row.
 * LSINPUT_资产管理_交易日历更新 carries nine values: PackRowHeader declares their column names and types,
 * and PackRow writes them in the same positions. LSOUTPUT_资产管理_交易日历更新.UnpackRow reads back an
 * error number, message and path by column name. Call indexes element 0 of the list from
 * CallService, so a reply without rows throws ArgumentOutOfRangeException rather than returning
 * null.
 */
using HSUCF.Communication;
using O.Common.LogicServiceFramework;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class LS_资产管理_交易日历更新 : LogicServiceBase<LSINPUT_资产管理_交易日历更新, LSOUTPUT_资产管理_交易日历更新>
    {
        public LS_资产管理_交易日历更新()
        {
            Info.FunctionId = 1830515;
            Info.Name = "交易日历更新";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_资产管理_交易日历更新 Call(LSINPUT_资产管理_交易日历更新 input, int companyId = -1)
        {
            // Only the first row is returned. Any further rows in the list are dropped here, in
            // line with the 单行 output mode.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：交易日历更新，输入参数。
    /// </summary>	
    public class LSINPUT_资产管理_交易日历更新 : LSParamBase
    {
        /// <summary>
        /// Numeric fields stay at 0 until set. Only the two strings get explicit starting values,
        /// in the constructor.
        /// </summary>
        private int _update_type;
        private int _serial_no;
        private int _fund_id;
        private int _business_date;
        private int _busin_no;
        private double _occur_balance;
        private int _market_no;
        private string _report_code;
        private string _remark;
        
        /// <summary>
        /// 属性：修改类型
        /// </summary>
        public int UpdateType
        {
			get {return _update_type;}
			set {_update_type = value;}
		}
        
        /// <summary>
        /// 属性：序号
        /// </summary>
        public int SerialNo
        {
			get {return _serial_no;}
			set {_serial_no = value;}
		}
        
        /// <summary>
        /// 属性：基金代码
        /// </summary>
        public int FundId
        {
			get {return _fund_id;}
			set {_fund_id = value;}
		}
        
        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
			get {return _business_date;}
			set {_business_date = value;}
		}
        
        /// <summary>
        /// 属性：业务编号
        /// </summary>
        public int BusinNo
        {
			get {return _busin_no;}
			set {_busin_no = value;}
		}
        
        /// <summary>
        /// 属性：发生金额
        /// </summary>
        public double OccurBalance
        {
			get {return _occur_balance;}
			set {_occur_balance = value;}
		}
        
        /// <summary>
        /// 属性：市场代码
        /// </summary>
        public int MarketNo
        {
			get {return _market_no;}
			set {_market_no = value;}
		}
        
        /// <summary>
        /// 属性：报表代码
        /// </summary>
        public string ReportCode
        {
			get {return _report_code;}
			set { CheckString(ref value, "REPORT_CODE", 32);  _report_code = value;}
		}
        
        /// <summary>
        /// 属性：备注信息
        /// </summary>
        public string Remark
        {
			get {return _remark;}
			set { CheckString(ref value, "REMARK", 256);  _remark = value;}
		}

        /// <summary>
        /// Columns are declared in order from UPDATE_TYPE to REMARK. AddValue in PackRow takes no
        /// column name, so it must add values in this same order. Adding or moving a column in one
        /// method but not the other shifts every later value into the wrong column. The string
        /// widths 32 and 256 match the CheckString limits in the setters.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("UPDATE_TYPE");
			pack.AddFieldInt("SERIAL_NO");
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("BUSINESS_DATE");
			pack.AddFieldInt("BUSIN_NO");
			// OCCUR_BALANCE is the only double column and is declared with 18 and 2 after its
			// name, while the int columns take no size arguments.
			pack.AddFieldDouble("OCCUR_BALANCE", 18, 2);
			pack.AddFieldInt("MARKET_NO");
			pack.AddFieldStr("REPORT_CODE", 32);
			pack.AddFieldStr("REMARK", 256);
        }

        /// <summary>
        /// Values come straight from the backing fields, so an unassigned property sends 0, or ""
        /// for the two strings.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_update_type);
			pack.AddValue(_serial_no);
			pack.AddValue(_fund_id);
			pack.AddValue(_business_date);
			pack.AddValue(_busin_no);
			pack.AddValue(_occur_balance);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_remark);
        }

		/// <summary>
		/// Starting the strings at "" means PackRow never adds null for REPORT_CODE or REMARK when
		/// callers leave them unset.
		/// </summary>
		public LSINPUT_资产管理_交易日历更新()
        {
			_report_code = "";
			_remark = "";
		}
	}

    /// <summary>
    /// 对应服务：交易日历更新，输出参数。
    /// </summary>	
    public class LSOUTPUT_资产管理_交易日历更新 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        
        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
			get {return _error_no;}
			set {_error_no = value;}
		}
        
        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
			get {return _error_info;}
			set { CheckString(ref value, "ERROR_INFO", 1024);  _error_info = value;}
		}
        
        /// <summary>
        /// 属性：错误发生路径
        /// </summary>
        public string ErrorPathinfo
        {
			get {return _error_pathinfo;}
			set { CheckString(ref value, "ERROR_PATHINFO", 4000);  _error_pathinfo = value;}
		}

        /// <summary>
        /// Reply columns are read by name into the fields, bypassing the setters and their
        /// CheckString limits.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			_error_no = unpack.GetInt("ERROR_NO");
			_error_info = unpack.GetStr("ERROR_INFO");
			_error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
        }

		public LSOUTPUT_资产管理_交易日历更新()
        {
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
