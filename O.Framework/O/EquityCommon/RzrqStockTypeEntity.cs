namespace O.EquityCommon
{
    /// <summary>The margin-trading rules of a security type (融资融券).</summary>
    public class RzrqStockTypeEntity
    {
        public RzrqStockTypeEntity()
        {
            NumUnit = "";
        }

        public string MarketNo { get; set; }
        public string StockType { get; set; }
        /// <summary>The unit quantities are counted in.</summary>
        public string NumUnit { get; set; }
    }
}
