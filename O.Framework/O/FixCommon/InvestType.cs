namespace O.FixCommon
{
    /// <summary>The investment type of a fixed-income order (invest_type).</summary>
    public enum InvestType
    {
        银行间 = '1'
    }
}
