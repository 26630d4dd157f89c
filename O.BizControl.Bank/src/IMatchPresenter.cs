/*
 * Presenter contract for match-deal order entry, where orders and risk checks take lists of
 * MatchOrderIn while the fee query takes a single entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using O.Common.LogicService;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（匹配成交） 录入 页面 presenter接口
    /// </summary>
    internal interface IMatchPresenter
    {
        void InsOrder(List<MatchOrderIn> args);
        /// <summary>
        /// baseFrom is the form passed along with the risk check.
        /// </summary>
        void OrderRisk(Form baseFrom, List<MatchOrderIn> args);
        void InsOptionSave(MatchInsParam args);

        /// <summary>
        /// 查询所有需要收取的金额
        /// </summary>
        /// <param name="args">确认参数</param>
        void GetBankAllFee(MatchOrderIn args);
    }
}
