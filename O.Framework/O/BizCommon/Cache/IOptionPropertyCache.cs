/*
 * Describes one cached option contract and ties it to its underlying security through that
 * security's own report code and market number.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The properties of an option contract (期权属性).</summary>
    public interface IOptionPropertyCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        string UnderlyingReportCode { get; }
        int UnderlyingMarketNo { get; }
        int StockType { get; }
        double WarrantPrice { get; }
        double ContractUnit { get; }
        int ExerciseBeginDate { get; }
        int ExerciseEndDate { get; }
        int OptionType { get; }
    }
}
