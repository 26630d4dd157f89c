/*
 * Internal view contract for the pledged-repo position control, which takes single cache changes
 * in addition to refresh and update bracketing.
 */
using System;
using O.BizCommon.FixCache;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    ///银行间（质押式回购） 债券仓位 View接口
    /// </summary>
    internal interface IRepoPositionView
    {
        void OnError(Exception exception);
        void RefreshViewNow();  
        void BeginUpdate();
        void EndUpdate();

         /// <summary>
         /// Applies one cache item together with its operation type.
         /// </summary>
         void UpdateData(IOutBankPositionCache item, CacheOperateType opType);
    }
}
