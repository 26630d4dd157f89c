using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 买断式回购详细实体
    /// </summary>
    public class OutRightRepoConfirmDetailOut
    {
        /// <summary>
        /// 首期得到的结果
        /// </summary>
        public List<OutRightRepoConfirmOut> LstConfirmOut { get; set; }
        /// <summary>
        /// 期末得到的结果
        /// </summary>
        public List<BankRiskOut> LstRiskOut { get; set; }
    }
}
