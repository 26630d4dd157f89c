/*
 * View contract for the Irs rate panel, which reports failures through FailHander and shows the
 * list of Irs rate results.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using O.FixBizCommon;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public interface IIrsRatePanelView
    {
        void FailHander(Exception ex);

        void IrsRateResult(List<IrsRateResult> result);
    }

}
