namespace O.BizCommon.Cache
{
    /// <summary>A price tier (档位): the least price step of a kind of security between two prices.</summary>
    public interface IPriceIntervalCache : ICachePersistent
    {
        int MarketNo { get; }
        int StockType { get; }
        string CurrencyNo { get; }
        int FutureKindId { get; }
        int OptionType { get; }
        double PriceMin { get; }
        double PriceMax { get; }
        double PriceInterval { get; }
    }
}
