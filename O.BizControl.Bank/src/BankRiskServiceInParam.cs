/*
 * Gathers the input for a bank risk-check service call: a list of zl_oinsbankrisk_in entries plus
 * the amount unit, price unit and price currency that apply to them, with the constructor filling
 * the three units from the project's resources.
 */
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.BizControl.Bank.Properties;
using O.BizCommon.Cache;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 委托风控检查服务的输入的参数
    /// </summary>
    public class BankRiskServiceInParam
    {
        /// <summary>
        /// 计算出来的 zl_oins_bankriskin 一个或者多个交易指令
        /// </summary>
        public List<zl_oinsbankrisk_in> InsRiskCheckInList { get; }

        /// <summary>
        /// 委托量的单位
        /// </summary>
        public string EntrustAmountUnit { get; set; }

        /// <summary>
        /// 委托价格的单位
        /// </summary>
        public string EntrustPriceUnit { get; set; }

        /// <summary>
        /// 委托价格的币种
        /// </summary>
        public string EntrustPriceCurrencyNo { get; set; }

        /// <summary>
        /// 委托服务的输入的参数
        /// </summary>
        public BankRiskServiceInParam()
        {
            // The list property has only a getter, so it is created here once and callers add
            // entries to it instead of assigning a new list.
            InsRiskCheckInList = new List<zl_oinsbankrisk_in>();
            //默认的一些内容
            EntrustAmountUnit = Resources.万元;
            EntrustPriceUnit = Resources.元;
            EntrustPriceCurrencyNo = Resources.CNY;
        }
    }


}
