namespace O.Common.GlobalContext
{
    /// <summary>The signed-in operator.</summary>
    public class OperatorInfo
    {
        public int OperatorNo { get; set; }
        public string OperatorName { get; set; }
        public int CompanyId { get; set; }
        /// <summary>Whether the operator works with investment combis ('1').</summary>
        public bool CombiEnable { get; set; }
    }
}
