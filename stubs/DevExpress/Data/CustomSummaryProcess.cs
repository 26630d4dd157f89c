// Stand-in for DevExpress.Data.CustomSummaryProcess.
namespace DevExpress.Data
{
    /// <summary>Stand-in: the step of a custom summary (start, each row, finish).</summary>
    public enum CustomSummaryProcess
    {
        Calculate,
        Finalize,
        Start
    }
}
