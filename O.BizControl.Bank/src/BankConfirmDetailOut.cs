/*
 * Holds a bank trade-report set: one list of confirmation reports and one list of risk-control
 * reports, each readable and replaceable through its property.
 */
using O.BizControl.GridControls;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行成交回报明细数据传输对象
    /// </summary>
    public class BankConfirmDetailOut
    {
        /// <summary>
        /// This field and the risk list below have no initializer, so both stay null until
        /// assigned, and readers must check before iterating.
        /// </summary>
        List<BankConfirmOut> _LstConfirmOut;
        /// <summary>
        /// 银行成交回报的集合
        /// </summary>
        public List<BankConfirmOut> LstConfirmOut
        {
            get { return _LstConfirmOut; }
            set { _LstConfirmOut = value; }
        }

        List<BankRiskOut> _LstRiskOut;
        /// <summary>
        /// 银行风控回报的集合
        /// </summary>
        public List<BankRiskOut> LstRiskOut
        {
            get { return _LstRiskOut; }
            set { _LstRiskOut = value; }
        }
    }
}
