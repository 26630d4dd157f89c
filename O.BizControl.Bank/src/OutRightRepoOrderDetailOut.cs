/*
 * Carries the two lists returned when orders are issued: one result per order and the risk-control
 * messages. Both lists are plain settable properties and stay null until assigned.
 */
using System.Collections.Generic;
using O.BizControl.GridControls;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
  /// <summary>
  /// 正回购指令下达返回信息：指令信息集合及风控提示信息集合
  /// </summary>
  public class OutRightRepoOrderDetailOut
  {
    /// <summary>
    /// 返回的指令信息集合
    /// </summary>
    private List<OutRightRepoOrderOut> lstOrderOut;
    public List<OutRightRepoOrderOut> LstOrderOut
    {
      get { return this.lstOrderOut; }
      set { this.lstOrderOut = value; }
    }

    /// <summary>
    /// 返回的风控提示信息集合
    /// </summary>
    private List<BankRiskOut> lstRiskOut;
    public List<BankRiskOut> LstRiskOut
    {
      get { return this.lstRiskOut; }
      set { this.lstRiskOut = value; }
    }
  }
}
