using System;
using O.BizCommon.Cache;

namespace O.BizCommon.H5Service
{
    /// <summary>
    /// A quote snapshot of a security: best bid and ask, last, previous close, limit, settlement
    /// prices, the lot size and the trading status (TradeStatusH5: ON trading, FEND/POFF halted for the
    /// day or paused, CLOSE after the close; TradeStatusText its words, e.g. 停牌). Valid is false for a
    /// security the feed has no quote of.
    /// </summary>
    public interface IQuotationCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        double BidPrice1 { get; }
        double SalePrice1 { get; }
        double LastPrice { get; }
        double PreClosePrice { get; }
        double UplimitedPrice { get; }
        double DownlimitedPrice { get; }
        double SettlePrice { get; }
        double PreSettlePrice { get; }
        int AmountPerHand { get; }
        string TradeStatusH5 { get; }
        string TradeStatusText { get; }
        bool Valid { get; }
        DateTime UpdateTime { get; }

        /// <summary>Marks the snapshot as still in use, so the quote cache keeps it.</summary>
        void RefreshAccessTime();
    }
}
