/*
 * Holds one instance of each of the eleven derivatives cache tables, built once in the constructor
 * and never replaced, since every setter is private. Callers holding the concrete
 * ClientCacheReader see the concrete table types. Callers going through IClientCacheReader get the
 * very same instances under their interface types, so both views share one set of data and an
 * update made through either is seen by the other.
 */
namespace O.BizCommon.DerCache
{
    /// <summary>The client's derivatives caches; the start sets their loaders and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        /// <summary>
        /// Every table is created here with no rows, so no property is null once construction ends;
        /// the constructor itself loads no data.
        /// </summary>
        public ClientCacheReader()
        {
            FutureEntrust = new FutureEntrustCacheTable();
            OptionEntrust = new OptionEntrustCacheTable();
            FutureRealdeal = new FutureRealdealCacheTable();
            OptionRealdeal = new OptionRealdealCacheTable();
            FutureTradeAvail = new FutureTradeAvailCacheTable();
            OptionTradeAvail = new OptionTradeAvailCacheTable();
            FutureInsAvail = new FutureInsAvailCacheTable();
            FuturePositionAvail = new FuturePositionAvailCacheTable();
            FuturePositionLimit = new FuturePositionLimitCacheTable();
            FuturePre = new FuturePreCacheTable();
            FuturePosition = new FuturePositionCacheTable();
        }

        /// <summary>
        /// Private setters tie each property to the instance made in the constructor; replacing a
        /// table later would need a change here and would not reach references already handed out.
        /// </summary>
        public FutureEntrustCacheTable FutureEntrust { get; private set; }
        public OptionEntrustCacheTable OptionEntrust { get; private set; }
        public FutureRealdealCacheTable FutureRealdeal { get; private set; }
        public OptionRealdealCacheTable OptionRealdeal { get; private set; }
        public FutureTradeAvailCacheTable FutureTradeAvail { get; private set; }
        public OptionTradeAvailCacheTable OptionTradeAvail { get; private set; }
        public FutureInsAvailCacheTable FutureInsAvail { get; private set; }
        public FuturePositionAvailCacheTable FuturePositionAvail { get; private set; }
        public FuturePositionLimitCacheTable FuturePositionLimit { get; private set; }
        public FuturePreCacheTable FuturePre { get; private set; }
        public FuturePositionCacheTable FuturePosition { get; private set; }

        /// <summary>
        /// These explicit implementations return the same objects as the public properties above,
        /// only typed by interface; a new table needs a property, a constructor line and a line
        /// like these.
        /// </summary>
        IFutureEntrustCacheTable IClientCacheReader.FutureEntrust { get { return FutureEntrust; } }
        IOptionEntrustCacheTable IClientCacheReader.OptionEntrust { get { return OptionEntrust; } }
        IFutureRealdealCacheTable IClientCacheReader.FutureRealdeal { get { return FutureRealdeal; } }
        IOptionRealdealCacheTable IClientCacheReader.OptionRealdeal { get { return OptionRealdeal; } }
        IFutureTradeAvailCacheTable IClientCacheReader.FutureTradeAvail { get { return FutureTradeAvail; } }
        IOptionTradeAvailCacheTable IClientCacheReader.OptionTradeAvail { get { return OptionTradeAvail; } }
        IFutureInsAvailCacheTable IClientCacheReader.FutureInsAvail { get { return FutureInsAvail; } }
        IFuturePositionAvailCacheTable IClientCacheReader.FuturePositionAvail { get { return FuturePositionAvail; } }
        IFuturePositionLimitCacheTable IClientCacheReader.FuturePositionLimit { get { return FuturePositionLimit; } }
        IFuturePreCacheTable IClientCacheReader.FuturePre { get { return FuturePre; } }
        IFuturePositionCacheTable IClientCacheReader.FuturePosition { get { return FuturePosition; } }
    }
}
