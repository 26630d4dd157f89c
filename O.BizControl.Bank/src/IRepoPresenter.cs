/*
 * Presenter contract for pledged-repo order entry, where the order, the risk check and the fee
 * query all take the repo parameters plus the martgageList of preview entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（质押式回购） 录入Presenter接口
    /// </summary>
    internal interface IRepoPresenter
    {
        void InsOrder(RepoOrderParam args,List<RepoPreviewEntity> martgageList);
        /// <summary>
        /// baseFrom is the form passed along with the check.
        /// </summary>
        void OrderRisk(Form baseFrom, RepoOrderParam args, List<RepoPreviewEntity> martgageList);
        void InsOptionSave(RepoInsParam args);

        /// <summary>
        /// 查询所有需要收取的金额
        /// </summary>
        /// <param name="args">确认参数</param>
        void GetBankAllFee(RepoOrderParam args, List<RepoPreviewEntity> martgageList);
    }
}
