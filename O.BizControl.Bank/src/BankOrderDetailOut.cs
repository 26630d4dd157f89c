/*
 * Carries the two lists that are returned together for a bank order: the generated order outputs
 * and the risk-control outputs. Both are plain get/set properties with no checks, so either list
 * may be null.
 */
using System.Collections.Generic;
using O.BizCommon.Request;
using O.BizCommon.FixCache;

namespace O.BizControl.Bank
{
    public class BankOrderDetailOut
    {
        private List<BankOrderOut> lstOrderOut;

        /// <summary>
        /// 交易中台对应的指令生成列表
        /// </summary>
        public List<BankOrderOut> LstOrderOut
        {
            get { return lstOrderOut; }
            set { lstOrderOut = value; }
        }

        private List<BankRiskOut> lstRiskOut;

        /// <summary>
        /// 投资经理里的风控数据
        /// </summary>
        public List<BankRiskOut> LstRiskOut
        {
            get { return lstRiskOut; }
            set { lstRiskOut = value; }
        }
    }
}
