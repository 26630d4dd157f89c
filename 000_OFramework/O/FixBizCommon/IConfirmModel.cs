namespace O.FixBizCommon
{
    /// <summary>A row of a confirm dialog, with its risk outcome and prompt.</summary>
    public interface IConfirmModel
    {
    }
}
