/*
 * Queries function 1830514 with a fund id and a begin and end date, and returns one reply row. The
 * input packs FUND_ID, BEGIN_DATE and END_DATE as ints, in the same order in header and values.
 * The reply row holds an error number, message and path, plus a BEGIN_CASH amount. It also holds a
 * nested ROWS payload that UnpackRow expands into jy_assetmgr_tradecalendarqryrecord objects.
 */
using HSUCF.Communication;
using O.Common.LogicServiceFramework;
using O.Common.T2;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{
    public class LS_资产管理_交易日历查询 : LogicServiceBase<LSINPUT_资产管理_交易日历查询, LSOUTPUT_资产管理_交易日历查询>
    {
        public LS_资产管理_交易日历查询()
        {
            Info.FunctionId = 1830514;
            Info.Name = "交易日历查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_资产管理_交易日历查询 Call(LSINPUT_资产管理_交易日历查询 input, int companyId = -1)
        {
            // Takes element 0 of the result list, so an empty reply throws
            // ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：交易日历查询，输入参数。
    /// </summary>	
    public class LSINPUT_资产管理_交易日历查询 : LSParamBase
    {
        private int _fund_id;
        private int _begin_date;
        /// <summary>
        /// The input class has no constructor, so any of these three left unset is packed as 0.
        /// </summary>
        private int _end_date;
        
        /// <summary>
        /// 属性：基金代码
        /// </summary>
        public int FundId
        {
			get {return _fund_id;}
			set {_fund_id = value;}
		}
        
        /// <summary>
        /// 属性：开始日期
        /// </summary>
        public int BeginDate
        {
			get {return _begin_date;}
			set {_begin_date = value;}
		}
        
        /// <summary>
        /// 属性：结束日期
        /// </summary>
        public int EndDate
        {
			get {return _end_date;}
			set {_end_date = value;}
		}

        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("BEGIN_DATE");
			pack.AddFieldInt("END_DATE");
        }

        /// <summary>
        /// Values must follow the header's column order, because AddValue is positional.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_fund_id);
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
        }
	}

    /// <summary>
    /// 对应服务：交易日历查询，输出参数。
    /// </summary>	
    public class LSOUTPUT_资产管理_交易日历查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private double _begin_cash;
        /// <summary>
        /// Created once in the constructor and never reassigned. Rows returns this same instance
        /// with no setter, so callers can read or change its contents but cannot replace the list.
        /// </summary>
        private readonly List<jy_assetmgr_tradecalendarqryrecord> _rows;
        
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
        /// 属性：期初金额
        /// </summary>
        public double BeginCash
        {
			get {return _begin_cash;}
			set {_begin_cash = value;}
		}

        /// <summary>
        /// 资产管理_交易日历查询
        /// </summary>	
        public List< jy_assetmgr_tradecalendarqryrecord> Rows
        {
			get {return _rows;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_error_no = unpack.GetInt("ERROR_NO");
			_error_info = unpack.GetStr("ERROR_INFO");
			_error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
			_begin_cash = unpack.GetDouble("BEGIN_CASH");
			// GetRaw takes the ROWS column as raw data, and UnpackBizObjectList puts its records
			// into _rows. This relies on the constructor having already created the list.
			UnpackBizObjectList(unpack.GetRaw("ROWS"), _rows);
        }

		public LSOUTPUT_资产管理_交易日历查询()
        {
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<jy_assetmgr_tradecalendarqryrecord>();
		}
	}
}
