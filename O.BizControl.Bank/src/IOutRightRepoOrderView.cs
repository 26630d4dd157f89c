/*
 * View contract for outright-repo order entry, covering error reporting, entry-option loading, fee
 * display, a bool-returning prompt over rule lists and the order result.
 */
using System;
using System.Collections.Generic;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间 买断式回购 录入 View层接口
    /// </summary>
    public interface IOutRightRepoOrderView
    {
        void Error(Exception ex);

        /// <summary>
        /// 加载录入项
        /// </summary>
        void InsOptionLoad();

        /// <summary>
        /// 更新费用
        /// </summary>
        void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result);

        bool OrderRiskConfirm(List<O.FixBizCommon.RuleInfo> args);

        /// <summary>
        /// Shows the outcome of a submitted order.
        /// </summary>
        void OrderResult(OutRightRepoInsResult result);
    }
}
