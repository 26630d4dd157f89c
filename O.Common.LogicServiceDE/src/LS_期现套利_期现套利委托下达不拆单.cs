/*
 * Submits the no-split form of the arbitrage order request. It uses function id 1403024 instead of
 * 1403020 but builds its input the same way: a risk-warning char followed by the qh and xh order
 * lists, each packed into one raw field by PackBizObjectList. Call returns the first element of
 * CallService's result.
 */
namespace O.Common.LogicServiceDE
{
    using System.Collections.Generic;

    // 业务信息_期现套利委托下达不拆单

    public class LS_期现套利_期现套利委托下达不拆单
        : O.Common.LogicService.LogicServiceBase<LSINPUT_期现套利_期现套利委托下达不拆单, LSOUTPUT_期现套利_期现套利委托下达不拆单>
    {
        public LS_期现套利_期现套利委托下达不拆单()
        {
            Info.FunctionId = 1403024;
            Info.Name = "期现套利_期现套利委托下达不拆单";
            Info.SubSystem = O.Common.LogicService.SubSystem.IndexArb;	// 期现套利
            Info.InputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.OutputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期现套利_期现套利委托下达不拆单 Call(LSINPUT_期现套利_期现套利委托下达不拆单 input, int companyId = -1)
        {
            // Only element [0] is returned. An empty List from CallService makes the indexer throw
            // ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 期现套利_期现套利委托下达不拆单业务的输入参数
    /// </summary>
    public class LSINPUT_期现套利_期现套利委托下达不拆单 : O.Common.LogicService.LSParamBase
    {
        public LSINPUT_期现套利_期现套利委托下达不拆单()
        {
            // The flag defaults to a space and both lists are allocated up front. The list fields
            // are readonly, so orders must be added through the properties before Call.
            _risk_warning_interactive = ' ';
            _jy_oexchangebizindexarbitrage_qh = new List<jy_oexchangebizindexarbitrage>();
            _jy_oexchangebizindexarbitrage_xh = new List<jy_oexchangebizindexarbitrage>();
        }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldChar("risk_warning_interactive");
            pack.AddFieldRaw("jy_oexchangebizindexarbitrage_qh", 16000000);	// 期现套利_委托
            pack.AddFieldRaw("jy_oexchangebizindexarbitrage_xh", 16000000);	// 期现套利_委托
        }

        /// <summary>
        /// Values must stay in header order (flag, then qh list, then xh list), because AddValue
        /// matches each value to a declared field only by position.
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(PackBizObjectList(_jy_oexchangebizindexarbitrage_qh));	// 期现套利_委托
            pack.AddValue(PackBizObjectList(_jy_oexchangebizindexarbitrage_xh));	// 期现套利_委托
        }

        /// <summary>
        /// 参数名称：risk_warning_interactive		参数说明：风控警示交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }
        private char _risk_warning_interactive;

        /// <summary>
        /// 期现套利_委托
        /// </summary>
        public List<jy_oexchangebizindexarbitrage> JyOexchangebizindexarbitrageQh
        {
            get { return _jy_oexchangebizindexarbitrage_qh; }
        }
        private readonly List<jy_oexchangebizindexarbitrage> _jy_oexchangebizindexarbitrage_qh;

        /// <summary>
        /// 期现套利_委托
        /// </summary>
        public List<jy_oexchangebizindexarbitrage> JyOexchangebizindexarbitrageXh
        {
            get { return _jy_oexchangebizindexarbitrage_xh; }
        }
        private readonly List<jy_oexchangebizindexarbitrage> _jy_oexchangebizindexarbitrage_xh;

    }
}
