namespace O.EquityCommon
{
    /// <summary>A row of a result window: the outcome of one item sent (ErrorNo 0 is success).</summary>
    public interface IResultForm
    {
        int ErrorNo { get; set; }
        string ErrorInfo { get; set; }
    }
}
