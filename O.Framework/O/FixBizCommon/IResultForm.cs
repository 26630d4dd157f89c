namespace O.FixBizCommon
{
    /// <summary>A row of a batch action's results, with its error number and text.</summary>
    public interface IResultForm
    {
        int ErrorNo { get; set; }
        string ErrorInfo { get; set; }
    }
}
