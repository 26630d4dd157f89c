using System;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（交易持仓） 页面View 接口
    /// </summary>
    public interface IBankTradePledgeView
    {
        /// <summary>
        /// Receives failures from background reloads.
        /// </summary>
        void OnError(Exception exception);

        /// <summary>
        /// 刷新界面
        /// </summary>
        void RefreshViewNow();

        /// <summary>
        /// 开始批量更新
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// 结束批量更新
        /// </summary>
        void EndUpdate();
    }
}
