namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（一级市场认购） 确认页面 Presenter接口
    /// </summary>
    internal interface IPrimaryConfirmPresenter
    {
        /// <summary>
        /// Saves the options chosen on the primary subscription confirm screen.
        /// </summary>
        void ConfirmOptionSave(PrimaryTradeParam args);
        /// <summary>
        /// Confirms a primary market subscription.
        /// </summary>
        void PrimaryConfirm(PrimaryOrderIn args);
    }
}
