/*
 * View contract for the Irs reverse-confirm panel, which reports failures and shows the list of
 * reverse operation results.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 如果你的模块不是都可以使用，请将页面代码拖到你的项目中。去除这个文件，或引用之。
    /// </summary>
    public interface IIrsReverseConfirmPanelView
    {
        void FailHandle(Exception ex);

        void IrsReverseResult(List<IrsReverseOperateResultForm> result);
    }
}
