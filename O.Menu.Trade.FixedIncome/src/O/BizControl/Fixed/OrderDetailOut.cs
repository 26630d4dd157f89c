using System.Collections.Generic;

namespace O.BizControl.Fixed
{
    /// <summary>
    /// The outcome of a repo deal confirmation: the deal's serial number (in InsId), the error,
    /// and the risk rules it triggered (RiskWarningFlag '1' when any warns).
    /// </summary>
    public class OrderDetailOut
    {
        public int InsId { get; set; }
        public char RiskWarningFlag { get; set; }
        public int ErrorNo { get; set; }
        public string ErrorInfo { get; set; }
        public string ErrorPathinfo { get; set; }
        public List<RiskOut> LstRiskOut { get; set; }
    }
}
