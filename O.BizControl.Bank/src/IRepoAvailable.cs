/*
 * Read-only view of repo availability that exposes the AvailableT0 and AvailableT1 amounts plus an
 * estimated current cash figure.
 */
using O.Common.LogicServiceFIX;


namespace O.BizControl.Bank
{
    /// <summary>
    /// 如果你的模块不是都可以使用，请将页面代码拖到你的项目中。去除这个文件，或引用之。
    /// </summary>
    public interface IRepoAvailable
    {
        double AvailableT0 { get; }

        double AvailableT1 { get; }

        /// <summary>
        /// 估算当前现金
        /// </summary>
        double CurrentCash { get; }
    }
}
