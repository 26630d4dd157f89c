/*
 * Internal view contract for the cash-bond position control, covering errors, update bracketing
 * and immediate refresh.
 */
using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（现券） 债券仓位 View接口
    /// </summary>
    internal interface IBondPositionView
    {
        void OnError(Exception exception);
        void UpdateBegin();
        void UpdateEnd();
        void RefreshNow();
    }
}
