using O.BizControl.BaseControl;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Repo order kind; the numeric values 0 and 1 follow from declaration order, so reordering
    /// changes them.
    /// </summary>
    public enum RepoInsTyle
    {
        /// <summary>
        /// 质押式首期委托 0
        /// </summary>
        Advance,

        /// <summary>
        /// 质押式续期委托 1
        /// </summary>
        Delay,

    }

}
