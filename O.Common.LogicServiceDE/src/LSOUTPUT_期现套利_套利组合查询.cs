/*
 * Holds one result row of function 1403015, the arbitrage combination query; its service returns a
 * list of these. UnpackRow fills twelve fields from the reply by field name, so it does not depend
 * on the order in which the reply lists them. The fields mirror the combination input plus
 * arbicombi_id. The properties let callers read a row, and set it under the same CheckString
 * limits the input class uses.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;
    using O.Common.T2;
    using HSUCF.Communication;

    
    
    /// <summary>
    /// 1403015.LSOUTPUT_期现套利_套利组合查询.
    /// </summary>
    public class LSOUTPUT_期现套利_套利组合查询 : LSParamBase
    {
        
        /// <summary>
        /// Unlike the other fields, this one is not part of the add input; it arrives only in the
        /// reply.
        /// </summary>
        private int _arbicombi_id;
        
        private int _company_id;
        
        private int _operator_no;
        
        private int _fund_id;
        
        private int _asset_id;
        
        private int _combi_id;
        
        private string _arbicombi_name;
        
        private int _template_id;
        
        private string _report_code;
        
        private double _future_amount;
        
        private int _market_no;
        
        private char _invest_type;
        
        public int ArbicombiId
        {
            get
            {
                return _arbicombi_id;
            }
            set
            {
                _arbicombi_id = value;
            }
        }
        
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }
        
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }
        
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }
        
        public int CombiId
        {
            get
            {
                return _combi_id;
            }
            set
            {
                _combi_id = value;
            }
        }
        
        public string ArbicombiName
        {
            get
            {
                return _arbicombi_name;
            }
            set
            {
                // Runs only when a caller assigns the property; UnpackRow writes _arbicombi_name
                // directly and skips this check.
                CheckString(ref value, "套利组合名称", 128);
                _arbicombi_name = value;
            }
        }
        
        public int TemplateId
        {
            get
            {
                return _template_id;
            }
            set
            {
                _template_id = value;
            }
        }
        
        public string ReportCode
        {
            get
            {
                return _report_code;
            }
            set
            {
                // Likewise skipped by UnpackRow, which stores report_code as received.
                CheckString(ref value, "上报代码", 32);
                _report_code = value;
            }
        }
        
        public double FutureAmount
        {
            get
            {
                return _future_amount;
            }
            set
            {
                _future_amount = value;
            }
        }
        
        public int MarketNo
        {
            get
            {
                return _market_no;
            }
            set
            {
                _market_no = value;
            }
        }
        
        public char InvestType
        {
            get
            {
                return _invest_type;
            }
            set
            {
                _invest_type = value;
            }
        }
        
        /// <summary>
        /// Reads each field by name with the getter matching its type; writing to the backing
        /// fields instead of the properties means no length check runs on incoming strings.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _arbicombi_id = unpack.GetInt("arbicombi_id");
            _company_id = unpack.GetInt("company_id");
            _operator_no = unpack.GetInt("operator_no");
            _fund_id = unpack.GetInt("fund_id");
            _asset_id = unpack.GetInt("asset_id");
            _combi_id = unpack.GetInt("combi_id");
            _arbicombi_name = unpack.GetStr("arbicombi_name");
            _template_id = unpack.GetInt("template_id");
            _report_code = unpack.GetStr("report_code");
            _future_amount = unpack.GetDouble("future_amount");
            _market_no = unpack.GetInt("market_no");
            // Read as a single char, the same type the input class packs with AddFieldChar.
            _invest_type = unpack.GetChar("invest_type");
        }
        
        public LSOUTPUT_期现套利_套利组合查询() : 
                base()
        {
            // These defaults matter only for an instance that is never unpacked, since UnpackRow
            // overwrites all three.
            _arbicombi_name = "";
            _report_code = "";
            _invest_type = ' ';
        }
    }
}
