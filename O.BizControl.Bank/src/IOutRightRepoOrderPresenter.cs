/*
 * Presenter contract for outright-repo order entry, mirroring the confirm presenter but keyed by
 * OutRightRepoInputParamEntity. The interest-date, payment-day and half-interest methods return
 * their results directly instead of through the view.
 */
using System.Windows.Forms;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（买断式回购） 录入页面 Presenter接口
    /// </summary>
    public interface IOutRightRepoOrderPresenter
    {
        void InsOptionSave(OutRightRepoInsParam args);
        LSOUTPUT_基础信息_债券付息周期表最近起息日获取 GetLatestIntDate(string reportCode, int currentDate);

        void InsOrder(OutRightRepoInputParamEntity args);

        /// <summary>
        /// baseFrom is the form handed to the risk check.
        /// </summary>
        void OrderRisk(Form baseFrom, OutRightRepoInputParamEntity args);

        /// <summary>
        /// 查询所有需要收取的金额
        /// </summary>
        /// <param name="args">录入参数</param>
        void GetBankAllFee(OutRightRepoInputParamEntity args);

        LSOUTPUT_基础信息_最近付息日至到期交割日天数 GetIsPayInterest(OutRightRepoInputParamEntity args);

        /// <summary>
        /// 获取半单利金额
        /// </summary>
        double GetHalfPayInterest(OutRightRepoInputParamEntity args);
    }
}
