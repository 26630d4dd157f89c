namespace O.Menu.Trade.FixedIncome
{
    using O.BizControl.Fixed;
    using System.Windows.Forms;

    /// <summary>
    /// Controller for the bond order screen; SetView must be called before any view callback can
    /// run.
    /// </summary>
    public interface IFixedIncomeInsOrderPresenter
    {
        void SetView(IFixedIncomeInsOrderView view);

        void AysncOrder(OrderIn orderInput, Form localForm);
        /// <summary>
        /// Settlement date is an int, matching the int dates used by GetNextTradeDate.
        /// </summary>
        double GetAssureInterest(Form baseForm, string stockCode, int marketNo, int settleDate);

        /// <summary>
        /// Returns the trading date n trading days after currentDate.
        /// </summary>
        int GetNextTradeDate(int currentDate, int n);

        /// <summary>
        /// 通过工具箱计算到期收益率
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="settleDate"></param>
        /// <param name="fullPrice"></param>
        /// <param name="yieldType"></param>
        /// <returns></returns>
        double CalcYield(string reportCode, int marketNo, int settleDate, double fullPrice, char yieldType);

        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(FixedOpponentRecordEntity args);

        
    }
}
