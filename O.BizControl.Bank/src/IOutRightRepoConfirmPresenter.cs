/*
 * Presenter contract for outright-repo confirmation, covering option saving, confirmation and the
 * fee query, plus synchronous lookups that return their values directly for interest figures.
 */
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（买断式回购） 确认页面 Presenter接口
    /// </summary>
    public interface IOutRightRepoConfirmPresenter
    {
        void InsOptionSave(OutRightRepoTradeParam args);
        /// <summary>
        /// Returns synchronously the latest interest start date lookup for reportCode as of
        /// currentDate.
        /// </summary>
        O.Common.LogicService.LSOUTPUT_基础信息_债券付息周期表最近起息日获取 GetLatestIntDate(string reportCode, int currentDate);

        void Confirm(OutRightRepoConfirmEntity args);

        /// <summary>
        /// 查询所有需要收取的金额
        /// </summary>
        /// <param name="args">确认参数</param>
        void GetBankAllFee(OutRightRepoConfirmEntity args);

        /// <summary>
        /// Synchronous lookup keyed by the confirmation entity.
        /// </summary>
        LSOUTPUT_基础信息_最近付息日至到期交割日天数 GetIsPayInterest(OutRightRepoConfirmEntity args);

        /// <summary>
        /// 获取半单利金额
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        double GetHalfPayInterest(OutRightRepoConfirmEntity args);
    }
}
