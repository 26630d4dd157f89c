/*
 * Wraps the 银行间下行手工匹配处理 service. The input row carries a deal status, external deal number, deal
 * time, processing type and own trade direction, plus the int fields InsId and InsStockId (指令序号,
 * 指令明细序号). All are packed as scalar fields of a single row. The reply holds only an error number
 * and error text. Call sends the row through CallService and returns the first reply row.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间下行手工匹配处理。Service 1992015 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_银行间下行手工匹配处理 : LogicServiceBase<LSINPUT_银行间交易_银行间下行手工匹配处理, LSOUTPUT_银行间交易_银行间下行手工匹配处理>
    {
        public LS_银行间交易_银行间下行手工匹配处理()
        {
            Info.FunctionId = 1992015;
            Info.Name = "银行间下行手工匹配处理";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_银行间下行手工匹配处理 Call(LSINPUT_银行间交易_银行间下行手工匹配处理 input, int companyId = -1)
        {
            // If CallService returns an empty list, indexing [0] throws
            // ArgumentOutOfRangeException. Rows past the first are ignored.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：银行间下行手工匹配处理，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_银行间下行手工匹配处理 : LSParamBase
    {
        private string _bankdown_deal_status;
        private string _deal_no;
        private int _deal_time;
        private char _dealtr_type;
        private int _ins_id;
        private int _ins_stock_id;
        private char _self_trade_dir;

        /// <summary>
        /// 属性：下行成交状态
        /// </summary>
        public string BankdownDealStatus
        {
            get { return _bankdown_deal_status; }
            // CheckString gets the value by ref with a limit of 16, so the stored string is
            // whatever that check leaves in value. PackRowHeader declares this field 16 wide as
            // well.
            set { CheckString(ref value, "bankdown_deal_status", 16); _bankdown_deal_status = value; }
        }

        /// <summary>
        /// 属性：外部成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            // Same pattern with a limit of 64, matching the width PackRowHeader gives deal_no.
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
        }

        /// <summary>
        /// 属性：成交时间
        /// </summary>
        public int DealTime
        {
            get { return _deal_time; }
            set { _deal_time = value; }
        }

        /// <summary>
        /// 属性：处理类型
        /// </summary>
        public char DealtrType
        {
            get { return _dealtr_type; }
            set { _dealtr_type = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            // InsId and InsStockId are plain ints with no check. Left unset, they are sent as 0.
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令明细序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：本方交易方向
        /// </summary>
        public char SelfTradeDir
        {
            get { return _self_trade_dir; }
            set { _self_trade_dir = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // The seven fields are declared in ascending order of their wire names. PackRow adds
            // values by position, so a new field needs an AddField call here and an AddValue at
            // the same position in PackRow.
            pack.AddFieldStr("bankdown_deal_status", 16);
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("deal_time");
            pack.AddFieldChar("dealtr_type");
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldChar("self_trade_dir");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_bankdown_deal_status);
            pack.AddValue(_deal_no);
            pack.AddValue(_deal_time);
            pack.AddValue(_dealtr_type);
            // ins_id comes before ins_stock_id here exactly as in the header. Since both are ints,
            // swapping only one side would send each value under the other's name without any
            // error.
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_self_trade_dir);
        }

        public LSINPUT_银行间交易_银行间下行手工匹配处理()
        {
            // Only the two strings need start values. Leaving them null would pass null to
            // AddValue.
            _bankdown_deal_status = "";
            _deal_no = "";
        }
    }

    /// <summary>
    /// 对应服务：银行间下行手工匹配处理，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_银行间下行手工匹配处理 : LSParamBase
    {
        private int _error_no;
        private string _error_info;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            // error_info is read straight into the field, so the setter's 1024 check does not
            // apply to text from the reply.
            _error_info = unpack.GetStr("error_info");
        }

        public LSOUTPUT_银行间交易_银行间下行手工匹配处理()
        {
            _error_info = "";
        }
    }
}
