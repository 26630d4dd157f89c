using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 固定收益_固收交易成交确认. Confirms a fixed-income deal against an instruction stock. With
    /// JudgeAvailable '1' a sale beyond the holding is refused in the entrust detail (799999) and
    /// nothing is stored. Called from 013 Service.cs. The function id is this controller's own (the
    /// real one is unknown).
    /// </summary>
    public class LS_固定收益_固收交易成交确认 : LogicServiceBase<LSINPUT_固定收益_固收交易成交确认, LSOUTPUT_固定收益_固收交易成交确认>
    {
        public LS_固定收益_固收交易成交确认()
        {
            Info.FunctionId = 1991012;
            Info.Name = "固定收益_固收交易成交确认";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_固定收益_固收交易成交确认 Call(LSINPUT_固定收益_固收交易成交确认 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：固定收益_固收交易成交确认，输入参数。
    /// </summary>
    public class LSINPUT_固定收益_固收交易成交确认 : LSParamBase
    {
        private char _judge_available;
        private readonly List<jy_oexchangebizfixedincomeconfirm> _jy_oexchangebiz_fixed_income_confirm;

        /// <summary>
        /// 属性：检查可用标志
        /// </summary>
        public char JudgeAvailable
        {
            get { return _judge_available; }
            set { _judge_available = value; }
        }

        /// <summary>
        /// 成交确认附加信息
        /// </summary>
        public List<jy_oexchangebizfixedincomeconfirm> JyOexchangebizFixedIncomeConfirm
        {
            get { return _jy_oexchangebiz_fixed_income_confirm; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("JUDGE_AVAILABLE");
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_FIXED_INCOME_CONFIRM", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_judge_available);
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_fixed_income_confirm));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_固定收益_固收交易成交确认()
        {
            _judge_available = ' ';
            _jy_oexchangebiz_fixed_income_confirm = new List<jy_oexchangebizfixedincomeconfirm>();
        }
    }

    /// <summary>
    /// 对应服务：固定收益_固收交易成交确认，输出参数。
    /// </summary>
    public class LSOUTPUT_固定收益_固收交易成交确认 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private int _realdeal_serial_no;
        private readonly List<jy_oexchangebizentrustresultdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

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
            set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        /// <summary>
        /// 委托结果明细
        /// </summary>
        public List<jy_oexchangebizentrustresultdetail> JyOexchangebizEntrustdetail
        {
            get { return _jy_oexchangebiz_entrustdetail; }
        }

        /// <summary>
        /// 风控明细
        /// </summary>
        public List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("ERROR_NO");
            _error_info = unpack.GetStr("ERROR_INFO");
            _realdeal_serial_no = unpack.GetInt("REALDEAL_SERIAL_NO");
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_ENTRUSTDETAIL"), _jy_oexchangebiz_entrustdetail);
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_固定收益_固收交易成交确认()
        {
            _error_info = "";
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizentrustresultdetail>();
            _jy_oexchangebiz_riskdetail = new List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail>();
        }
    }
}
