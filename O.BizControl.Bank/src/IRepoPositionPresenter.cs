namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（质押式回购） 债券仓位 Presenter接口
    /// </summary>
    internal interface IRepoPositionPresenter
    {
        /// <summary>
        /// Reloads pledged repo positions in the background.
        /// </summary>
        void AsyncReloadFromServer();
    }
}
