namespace O.FixBizCommon
{
    /// <summary>A row of a confirm dialog, with its risk outcome (ConfirmResult) and prompt.</summary>
    public interface IConfirmModel
    {
        string ConfirmStr { get; set; }
        ConfirmType ConfirmResult { get; set; }
        string TipStr { get; set; }
    }
}
