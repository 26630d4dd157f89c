using System.Collections.Generic;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 如果你的模块不是都可以使用，请将页面代码拖到你的项目中。去除这个文件，或引用之。
    /// </summary>
    public interface IIrsReverseConfirmPresenter
    {
        /// <summary>
        /// 二级提交
        /// </summary>
        /// <param name="args"></param>
        void ReverseSubmit(List<int> args);

        /// <summary>
        /// 三级执行
        /// </summary>
        /// <param name="args"></param>
        void ReverseExecute(List<IrsReverseInParam> args);

        /// <summary>
        /// 二级回退
        /// </summary>
        /// <param name="args"></param>
        void ReverseRollBack(List<int> args);
    }

}
