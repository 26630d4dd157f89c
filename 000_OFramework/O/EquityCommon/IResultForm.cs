namespace O.EquityCommon
{
    /// <summary>A row of a result list (ResultForm): each item carries its error number and text (0 for success).</summary>
    public interface IResultForm
    {
        int ErrorNo { get; set; }
        string ErrorInfo { get; set; }
    }
}
