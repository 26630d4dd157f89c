namespace O.BizCommon.H5Service
{
    /// <summary>A quotation snapshot of a security; Valid is false when the market has none.</summary>
    public interface IQuotationCache
    {
        bool Valid { get; }
        double LastPrice { get; }
        double PreClosePrice { get; }
        double BuyPrice1 { get; }
        double SellPrice1 { get; }
        double UplimitedPrice { get; }
        double DownlimitedPrice { get; }
        /// <summary>The shares in a lot (每手股数).</summary>
        double AmountPerHand { get; }
        /// <summary>The trading status, e.g. 交易, 停牌.</summary>
        string TradeStatusText { get; }

        /// <summary>Marks the snapshot as in use, so the service keeps it up to date.</summary>
        void RefreshAccessTime();
    }
}
