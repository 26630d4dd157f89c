/*
 * Internal presenter contract for the repo release-order form: places an order, saves user options
 * and counterparty records.
 */
using O.BizControl.Fixed;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    interface IFixedInsReleaseOrderPresenter
    {

        void Order(FixedInsReleaseOrderEntity entity);

        /// <summary>
        /// 保存用户选项
        /// </summary>
        /// <param name="Intance">用户选项</param>
        void InsOptionSave(RepoReleaseTradeParams Intance);

        /// <summary>
        /// Takes the same repo counterparty entity type as the other repo presenters.
        /// </summary>
        void OpponentRecordSave(RepoOpponentRecordEntity args);

    }
}
