/*
 * Presenter contract for the expired-order form: places an order from a FixedExpiredOrderEntity
 * and saves a repo counterparty record.
 */
using O.BizControl.Fixed;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    interface IFixedExpiredOrderPresenter
    {

        void Order(FixedExpiredOrderEntity entity);
        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(BizControl.Fixed.RepoOpponentRecordEntity args); 
    }
}
