/*
 * View contract for rate-exchange confirmation, receiving failures, a prompt to load saved options
 * and the confirmation result.
 */
using System;
using O.Common.LogicService;
using O.FixBizCommon;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 如果你的模块不是都可以使用，请将页面代码拖到你的项目中。去除这个文件，或引用之。
    /// </summary>
    public interface IRateExchangeConfirmView
    {
        void FailHandle(Exception ex);
        void ConfirmOptionLoad();
        void ConfirmResult(RateExchangeConfirmResult result);
    }

}
