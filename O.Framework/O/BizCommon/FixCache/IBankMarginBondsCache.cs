using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a bond pledged by a downstream deal (下行质押券).</summary>
    public interface IBankMarginBondsCache : ICachePersistent
    {
        string DealNo { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int AssetId { get; }
        int CombiId { get; }
        double ConversionRatio { get; }
        double CurrentFaceBalance { get; }
        int DealSerialNo { get; }
        int FundId { get; }
        string StockName { get; }
    }
}
