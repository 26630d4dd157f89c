using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A spot business (交易业务) of the order side: its inputs and rules.</summary>
    public interface ISpotCommBusinessCache : ICachePersistent
    {
        int MarketNo { get; }
        int TradePlatform { get; }
        int StockType { get; }
        int EntrustDirection { get; }
        bool ShowPriceInput { get; }
        int OddShareControl { get; }
        int MinVolume { get; }
        double PriceInterval { get; }
        int EnabledInfoMode { get; }
        int MultiReportMode { get; }
        bool SupportCancel { get; }
        string PriceInputCaption { get; }
        string QuantityUnit { get; }
        string AssetStrategyList { get; }
        string CombiStrategyList { get; }
        string StrategyAssetStrategyList { get; }
        string StrategyCombiStrategyList { get; }
        /// <summary>The colour the direction is shown in, by name of OSkinManager.ColorSetEnum.</summary>
        string ForeColor { get; }
    }
}
