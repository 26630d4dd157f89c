/*
 * Presenter contract for the repo first-order form: orders from the calling Form, trade-date
 * lookup, and saving user parameters and counterparty records.
 */
using O.BizControl.Fixed;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedInsFirstOrderPresenter
    {
        /// <summary>
        /// Returns the trade date offset by n from currentDate; both dates are passed as ints.
        /// </summary>
        int GetNextTradeDate(int currentDate, int n);
        void Order(FixedInsFirstOrderEntity entity, Form localForm);
        /// <summary>
        /// 保存用户参数
        /// </summary>
        /// <param name="Intance">参数信息</param>
        void InsOptionSave(RepoFirstTradeParams Intance);
        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(BizControl.Fixed.RepoOpponentRecordEntity args);

    }
}
