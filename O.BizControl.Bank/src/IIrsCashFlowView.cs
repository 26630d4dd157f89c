/*
 * View contract for Irs cash-flow recalculation, receiving failures and the recalculation results.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using O.FixBizCommon;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public interface IIrsCashFlowView
    {
        void FailHandle(Exception ex);

        void ShowCashFlowReCalcResult(List<IrsCashFlowReCalcResultForm> results);
    }

}
