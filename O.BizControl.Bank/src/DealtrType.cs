namespace O.BizControl.Bank
{
    /// <summary>How a downstream deal came in.</summary>
    public enum DealtrType
    {
        补录 = '1'
    }
}
