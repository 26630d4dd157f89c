/*
 * Presenter contract for pledged-repo confirmation, whose single call takes the order parameters
 * together with the list of pledge entries to confirm.
 */
using System.Collections.Generic;
using O.Common.Public;
using O.Common.LogicService;
using O.BizCommon.FixCache;

using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（质押式回购） 确认Presenter接口
    /// </summary>
    internal interface IRepoConfirmPresenter
    {
        void RepoConfirm(RepoOrderParam args, List<RepoConfirmPreEntity> pledgeList);
    }
}
