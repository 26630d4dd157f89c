/*
 * Holds one risk rule that a repo deal confirmation triggered, as an entry of
 * OrderDetailOut.LstRiskOut. It only holds values, with no checks or defaults: strings stay null
 * and numbers zero until they are set.
 */
namespace O.BizControl.Fixed
{
    /// <summary>A risk rule a repo deal confirmation triggered, as the server reported it.</summary>
    public class RiskOut
    {
        public double CalcValue { get; set; }
        public int CompareDirection { get; set; }
        public int ControlLayer { get; set; }
        public int DisplayUnit { get; set; }
        public int FactLayerId { get; set; }
        public int LayerCollect { get; set; }
        public int LayerId { get; set; }
        public string RemarkShort { get; set; }
        public int RiskSerialNo { get; set; }
        public int RuleId { get; set; }
        public string RuleSummary { get; set; }
        public int RuleType { get; set; }
        public string RuleTypeName { get; set; }
        public double SetValue { get; set; }
        public int StockCollect { get; set; }
        public int WarnLevel { get; set; }
        public int WarnOperation { get; set; }
    }
}
