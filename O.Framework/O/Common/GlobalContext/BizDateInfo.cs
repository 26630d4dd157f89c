namespace O.Common.GlobalContext
{
    /// <summary>The session's business dates, as yyyymmdd integers.</summary>
    public class BizDateInfo
    {
        public int BusinessDate { get; set; }
        /// <summary>Shanghai market's business date.</summary>
        public int ShBizDate { get; set; }
        /// <summary>Clearing (settlement) business date.</summary>
        public int SqBizDate { get; set; }
        /// <summary>The latest business date over the markets.</summary>
        public int MaxBizDate { get; set; }

        /// <summary>The business date of a market (by market number); the session's date where it has none of its own.</summary>
        public int GetBizDate(int marketNo)
        {
            return marketNo == 1 ? ShBizDate : BusinessDate;
        }
    }
}
