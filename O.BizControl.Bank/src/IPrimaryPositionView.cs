/*
 * View contract for the primary-market bond position control, with the same four members as the
 * internal cash-bond position view but public.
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
    /// 银行间（一级市场） 债券仓位 控件View 接口
    /// </summary>
    public interface IPrimaryPositionView
    {
        void OnError(Exception exception);
        void UpdateBegin();
        void UpdateEnd();
        void RefreshNow();
    }
}
