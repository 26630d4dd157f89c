namespace O.BizControl.Bank
{
    /// <summary>The business a risk rule group belongs to.</summary>
    public enum BizType
    {
        Bank = 5
    }
}
