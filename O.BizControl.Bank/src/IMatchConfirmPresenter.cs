/*
 * Presenter contract for match-deal confirmation, where confirmations are submitted as a list,
 * unlike the single-deal bond confirm.
 */
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（匹配成交） 确认页面 Presenter接口
    /// </summary>
    internal interface IMatchConfirmPresenter
    {
        void ConfirmOptionSave(MatchTradeParam args);
        void MatchConfirm(List<MatchConfirmIn> args);
    }
}
