// ReSharper disable InconsistentNaming
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    /// <summary>期现投资预合同_成交认领逻辑服务</summary>
    public class LS_期现投资预合同_成交认领 : LogicServiceBase<LSINPUT_期现投资预合同_成交认领, LSOUTPUT_期现投资预合同_成交认领>
    {
        /// <inheritdoc />
        public LS_期现投资预合同_成交认领()
        {
            // The claim service uses the single-row input and output modes and a 60-second
            // timeout, under its own function number.
            Info.FunctionId          = 1831210;
            Info.Name                = "成交认领";
            Info.SubSystem           = SubSystem.证投;
            Info.InputParamMode      = ParamMode.单行;
            Info.OutputParamMode     = ParamMode.单行;
            Info.TimeoutSeconds      = 60;
        }

        /// <summary>调用逻辑服务</summary>
        public LSOUTPUT_期现投资预合同_成交认领 Call(LSINPUT_期现投资预合同_成交认领 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned, so callers read
            // ErrorNo, ErrorInfo and ErrorPathinfo from that one row.
            return CallService(input, companyId)[0];
        }

    }
    /// <summary>
    /// The claim request carries eight scalar fields, and they are sent under wire names that
    /// differ from the property names, as PackRowHeader shows.
    /// </summary>
    public class LSINPUT_期现投资预合同_成交认领 : LSParamBase
    {
        // 【成交ID】
        private int _realdeal_serial_no;
        /// <summary>【成交ID】</summary>
        public int RealdealSerialNo { get { return _realdeal_serial_no; } set { _realdeal_serial_no = value; } }

        // 【日期】
        private int _business_date;
        /// <summary>【日期】</summary>
        public int BusinessDate { get { return _business_date; } set { _business_date = value; } }

        // 【成交认领原因】
        private string _deal_claim_reason;
        /// <summary>【成交认领原因】</summary>
        public string DealClaimReason { get { return _deal_claim_reason; } set { CheckString(ref value, "v_claim_reason", 256); _deal_claim_reason = value; } }

        // 【仅创建外部成交】
        private char _is_foreignmarket_flag;
        /// <summary>【仅创建外部成交】</summary>
        public char IsForeignmarketFlag { get { return _is_foreignmarket_flag; } set { _is_foreignmarket_flag = value; } }

        // 【套利标志】
        private char _arbitrage_flag;
        /// <summary>【套利标志】</summary>
        public char ArbitrageFlag { get { return _arbitrage_flag; } set { _arbitrage_flag = value; } }

        // 【StrategyID】
        private int _strategy_id;
        /// <summary>【StrategyID】</summary>
        public int StrategyId { get { return _strategy_id; } set { _strategy_id = value; } }

        // 【op_no】
        private int _operator_no;
        /// <summary>【op_no】</summary>
        public int OperatorNo { get { return _operator_no; } set { _operator_no = value; } }

        // 【n_id】
        private int _ins_id;
        /// <summary>【n_id】</summary>
        public int InsId { get { return _ins_id; } set { _ins_id = value; } }

        /// <inheritdoc />
        public override void PackRowHeader(IT2Packer pack)
        {
            // The wire names differ from the property names. For example, RealdealSerialNo goes
            // out as n_deal_id, BusinessDate as n_date, OperatorNo as n_operator and InsId as
            // n_id.
            pack.AddFieldInt( "n_deal_id"        );
            pack.AddFieldInt( "n_date"           );
            // The width of 256 matches the limit that the DealClaimReason setter passes to
            // CheckString, which uses the same name, v_claim_reason.
            pack.AddFieldStr( "v_claim_reason", 256);
            // IsForeignmarketFlag and ArbitrageFlag are sent as single-character fields named
            // c_external and c_arbitrate.
            pack.AddFieldChar("c_external"       );
            pack.AddFieldChar("c_arbitrate"      );
            pack.AddFieldInt( "n_strategy"       );
            pack.AddFieldInt( "n_operator"       );
            pack.AddFieldInt( "n_id"             );
        }

        /// <inheritdoc />
        public override void PackRow(IT2Packer pack)
        {
            // These eight AddValue calls must keep the exact order of the eight field declarations
            // above, because each value is matched to the field in the same position.
            pack.AddValue(_realdeal_serial_no);
            pack.AddValue(_business_date);
            pack.AddValue(_deal_claim_reason);
            pack.AddValue(_is_foreignmarket_flag);
            pack.AddValue(_arbitrage_flag);
            pack.AddValue(_strategy_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_ins_id);
        }

        /// <inheritdoc />
        public LSINPUT_期现投资预合同_成交认领()
        {
            // These defaults mean an untouched request packs an empty reason and space characters
            // for both flags, instead of a null string and the char default of '\0'.
            _deal_claim_reason = "";
            _is_foreignmarket_flag = ' ';
            _arbitrage_flag = ' ';
        }
    }

    /// <summary>成交认领返回结果</summary>
    public class LSOUTPUT_期现投资预合同_成交认领 : LSParamBase
    {
        // 【return_no】
        private int _error_no;
        /// <summary>【return_no】</summary>
        public int ErrorNo { get { return _error_no; } set { _error_no = value; } }

        // 【error_info】
        private string _error_info;
        /// <summary>【error_info】</summary>
        public string ErrorInfo { get { return _error_info; } set { CheckString(ref value, "error_info", 1024); _error_info = value; } }

        // 【error_pathinfo】
        private string _error_pathinfo;
        /// <summary>【error_pathinfo】</summary>
        public string ErrorPathinfo { get { return _error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; } }

        /// <inheritdoc />
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The backing fields are assigned directly from return_no, error_info and
            // error_pathinfo, so the CheckString calls in the setters, with limits of 1024 and
            // 4000, do not run on unpacked values.
            _error_no = unpack.GetInt("return_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <inheritdoc />
        public LSOUTPUT_期现投资预合同_成交认领()
        {
            // Both strings start empty, so they are empty rather than null until UnpackRow or a
            // setter changes them.
            _error_info = "";
            _error_pathinfo = "";
        }

    }
// ReSharper restore InconsistentNaming
}
