using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A stock of an equity instruction: what it asks and what is entrusted and dealt against it, in the client cache.</summary>
    public interface IEquityInsStockCache : ICachePersistent
    {
        int InsId { get; }
        int InsStockId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int StockType { get; }
        /// <summary>The entrust direction (dictionary 610403).</summary>
        int EntrustDirection { get; }
        double InsAmount { get; }
        /// <summary>0 when no limit price was given.</summary>
        double InsPrice { get; }
        double InsBalance { get; }
        /// <summary>Entrusted and dealt today.</summary>
        double EntrustAmount { get; }
        double EntrustBalance { get; }
        double DealAmount { get; }
        double DealBalance { get; }
        /// <summary>Entrusted and dealt on earlier days.</summary>
        double TotalEntrustAmount { get; }
        double TotalEntrustBalance { get; }
        double TotalDealAmount { get; }
        double TotalDealBalance { get; }
    }
}
