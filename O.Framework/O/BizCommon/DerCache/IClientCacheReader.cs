/*
 * Lists the eleven derivatives cache tables under their interface types; ClientCacheReader
 * implements it explicitly, returning the same table objects its public properties hold.
 */
namespace O.BizCommon.DerCache
{
    /// <summary>The client's caches of derivatives (futures and options) trading.</summary>
    public interface IClientCacheReader
    {
        /// <summary>
        /// Getter-only: code holding this interface reads through these tables but cannot swap
        /// them.
        /// </summary>
        IFutureEntrustCacheTable FutureEntrust { get; }
        IOptionEntrustCacheTable OptionEntrust { get; }
        IFutureRealdealCacheTable FutureRealdeal { get; }
        IOptionRealdealCacheTable OptionRealdeal { get; }
        IFutureTradeAvailCacheTable FutureTradeAvail { get; }
        IOptionTradeAvailCacheTable OptionTradeAvail { get; }
        IFutureInsAvailCacheTable FutureInsAvail { get; }
        IFuturePositionAvailCacheTable FuturePositionAvail { get; }
        IFuturePositionLimitCacheTable FuturePositionLimit { get; }
        IFuturePreCacheTable FuturePre { get; }
        IFuturePositionCacheTable FuturePosition { get; }
    }
}
