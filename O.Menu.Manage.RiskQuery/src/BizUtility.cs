using System.Collections.Generic;
using System.Windows.Forms;
using O.Menu.Manage.RiskQuery;

namespace O.BizControl
{
    /// <summary>
    /// The risk-confirm dialog the query panels ask (BizUtility.ConfirmRisk), here over this part's
    /// own copy of that dialog (RuleJudge / RuleForm).
    /// </summary>
    internal static class BizUtility
    {
        /// <summary>
        /// Shows the rules the orders touch and answers whether the user goes on; title, amount
        /// header and tip: the dialog's own words where the trigger is SelfDefine.
        /// </summary>
        public static bool ConfirmRisk(List<RuleInfo> rules, int entrustCount, bool allSuccessOrAllFail, TriggerRuleSource trigger,
            IWin32Window owner, OrderSource orderSource, string title, string amountHeader, string tipText)
        {
            return RuleJudge.Judge(rules, entrustCount, allSuccessOrAllFail, trigger, owner, true, "方向", amountHeader, "价格", tipText);
        }
    }
}
