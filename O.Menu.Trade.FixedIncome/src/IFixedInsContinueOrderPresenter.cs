using O.BizControl.Fixed;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Controller for the repo renewal order screen.
    /// </summary>
    public interface IFixedInsContinueOrderPresenter
    {   /// <summary>
        /// 委托
        /// </summary>
        /// <param name="entity">实体</param>
        /// <param name="localForm">窗体</param>
        void Order(FixedInsContinueOrderEntity entity, Form localForm);

        /// <summary>
        /// 返回资金股东账户
        /// </summary>
        /// <param name="combiId">组合Id</param>
        /// <param name="marketNo">市场</param>
        /// <returns>资金股东账号</returns>
        string GetCombiStockholderId(int combiId, int marketNo);

        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(BizControl.Fixed.RepoOpponentRecordEntity args);

    }
}
