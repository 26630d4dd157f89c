using System.Collections.Generic;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 如果你的模块不是都可以使用，请将页面代码拖到你的项目中。去除这个文件，或引用之。
    /// </summary>
    public interface IIrsRateConfirmPrsenter
    {
        /// <summary>
        /// 利率确认
        /// </summary>
        /// <param name="args"></param>
        void RateConfirm(List<int> args);

        /// <summary>
        /// 利率回退
        /// </summary>
        /// <param name="args"></param>
        void RateRollBack(List<int> args);
    }

}
