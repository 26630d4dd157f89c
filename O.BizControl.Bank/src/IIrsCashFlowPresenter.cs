using System.Collections.Generic;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 输入参数，重算现金流
    /// </summary>
    public interface IIrsCashFlowPresenter
    {
        /// <summary>
        /// 重算现金流
        /// </summary>
        /// <param name="args"></param>
        void ReCalcAsync(List<int> args);
    }

}
