/*
 * Wraps remote function 1830101 as a typed call. LS_证投交易公共_公司期货股东信息查询 sets the service metadata.
 * Its Call passes an input object to the inherited CallService and returns every reply row as a
 * list. Each row is an LSOUTPUT_证投交易公共_公司期货股东信息查询 that UnpackRow fills from named reply fields.
 * The input class packs nothing, so the request carries no parameter values.
 */
using HSUCF.Communication;
using O.Common.LogicServiceFramework;
using O.Common.T2;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{
    public class LS_证投交易公共_公司期货股东信息查询 : LogicServiceBase<LSINPUT_证投交易公共_公司期货股东信息查询, LSOUTPUT_证投交易公共_公司期货股东信息查询>
    {
        public LS_证投交易公共_公司期货股东信息查询()
        {
            Info.FunctionId = 1830101;
            Info.Name = "公司期货股东信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Output mode 多行 matches Call returning the whole list rather than one element, so
            // callers must be ready for zero rows or many.
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// companyId defaults to -1 when the caller omits it. Both arguments reach CallService
        /// unchanged.
        /// </summary>
        public List<LSOUTPUT_证投交易公共_公司期货股东信息查询> Call(LSINPUT_证投交易公共_公司期货股东信息查询 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：公司期货股东信息查询，输入参数。
    /// </summary>	
    public class LSINPUT_证投交易公共_公司期货股东信息查询 : LSParamBase
    {
        /// <summary>
        /// Both overrides are empty, so no field header and no row values are written even though
        /// the input mode is 单行.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }
    }

    /// <summary>
    /// 对应服务：公司期货股东信息查询，输出参数。
    /// </summary>	
    public class LSOUTPUT_证投交易公共_公司期货股东信息查询 : LSParamBase
    {
        private int _market_no;
        private string _stockholder_id;
        private int _company_id;
        private int _capital_account_id;
        private char _stockholder_status;
        private string _stockholder_name;
        
        /// <summary>
        /// 属性：市场代码
        /// </summary>
        public int MarketNo
        {
			get {return _market_no;}
			set {_market_no = value;}
		}
        
        /// <summary>
        /// 属性：股东代码
        /// </summary>
        public string StockholderId
        {
			get {return _stockholder_id;}
			// The value goes by reference to CheckString, with the column name and a limit of 20,
			// before it is stored. Whatever CheckString leaves in it is what gets kept.
			set { CheckString(ref value, "STOCKHOLDER_ID", 20);  _stockholder_id = value;}
		}
        
        /// <summary>
        /// 属性：公司代码
        /// </summary>
        public int CompanyId
        {
			get {return _company_id;}
			set {_company_id = value;}
		}
        
        /// <summary>
        /// 属性：资产账户
        /// </summary>
        public int CapitalAccountId
        {
			get {return _capital_account_id;}
			set {_capital_account_id = value;}
		}
        
        /// <summary>
        /// 属性：状态
        /// </summary>
        public char StockholderStatus
        {
			get {return _stockholder_status;}
			set {_stockholder_status = value;}
		}
        
        /// <summary>
        /// 属性：股东姓名
        /// </summary>
        public string StockholderName
        {
			get {return _stockholder_name;}
			set { CheckString(ref value, "STOCKHOLDER_NAME", 128);  _stockholder_name = value;}
		}

        /// <summary>
        /// Fields are read by column name straight into the backing fields, so the CheckString
        /// limits in the setters are not applied to reply data.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			_market_no = unpack.GetInt("MARKET_NO");
			_stockholder_id = unpack.GetStr("STOCKHOLDER_ID");
			_company_id = unpack.GetInt("COMPANY_ID");
			_capital_account_id = unpack.GetInt("CAPITAL_ACCOUNT_ID");
			_stockholder_status = unpack.GetChar("STOCKHOLDER_STATUS");
			_stockholder_name = unpack.GetStr("STOCKHOLDER_NAME");
        }

		public LSOUTPUT_证投交易公共_公司期货股东信息查询()
        {
			_stockholder_id = "";
			_stockholder_status = ' ';
			_stockholder_name = "";
		}
	}
}
