/*
 * Holds the input row for function 1403014, which adds an arbitrage combination, and writes it
 * into a T2 packer. A caller sets the properties. The service base then calls PackRowHeader to
 * declare eleven named fields and PackRow to append the current values in that same order. The two
 * string setters pass their value through CheckString with the same limits the header gives those
 * fields, 128 and 32.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;
    using O.Common.T2;
    using HSUCF.Communication;

    
    
    /// <summary>
    /// 1403014.LSINPUT_期现套利_套利组合新增.
    /// </summary>
    public class LSINPUT_期现套利_套利组合新增 : LSParamBase
    {
        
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
        
        /// <summary>
        /// Char field whose language default would be '\0'; the constructor gives it a space
        /// instead.
        /// </summary>
        private char _invest_type;
        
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
                // CheckString takes the value by ref with a label and a limit of 128, the width
                // PackRowHeader declares for arbicombi_name, and whatever it leaves in value is
                // what gets stored; keep the two numbers equal if either changes.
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
                // Same check with a limit of 32, matching the width declared for report_code in
                // the header.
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
        /// Declares the row layout: seven int fields, two string fields sized 128 and 32, one
        /// double and one char, in the order PackRow must follow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldStr("arbicombi_name", 128);
            pack.AddFieldInt("template_id");
            pack.AddFieldStr("report_code", 32);
            // future_amount is declared with the arguments 20 and 4, while the property setter
            // accepts any double without a check.
            pack.AddFieldDouble("future_amount", 20, 4);
            pack.AddFieldInt("market_no");
            pack.AddFieldChar("invest_type");
        }
        
        /// <summary>
        /// Appends values in the order PackRowHeader declared them, one AddValue per field, so
        /// adding, removing or reordering a field means changing both methods together.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_arbicombi_name);
            pack.AddValue(_template_id);
            pack.AddValue(_report_code);
            pack.AddValue(_future_amount);
            pack.AddValue(_market_no);
            pack.AddValue(_invest_type);
        }
        
        public LSINPUT_期现套利_套利组合新增() : 
                base()
        {
            // Strings start empty rather than null, and invest_type starts as a space rather than
            // '\0', so a row packed without setting them still carries these values.
            _arbicombi_name = "";
            _report_code = "";
            _invest_type = ' ';
        }
    }
}
