/*
 * Internal presenter contract for the repo delay-order form: places an order, saves user
 * parameters, and saves counterparty records.
 */
using O.BizControl.Fixed;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    interface IFixedInsDelayOrderPresenter
    {

        /// <summary>
        /// Takes only the entity, with no Form argument, unlike the first-order presenter.
        /// </summary>
        void Order(FixedInsDelayOrderEntity entity);

        /// <summary>
        /// 保存用户参数
        /// </summary>
        /// <param name="Intance">参数信息</param>
        void InsOptionSave(RepoDelayTradeParams Intance);
        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(BizControl.Fixed.RepoOpponentRecordEntity args);

    }
}
