namespace O.EquityCommon
{
    /// <summary>The trading rules of a business (market, security type, direction) in spot trading.</summary>
    public class SpotEntrustEntity
    {
        public SpotEntrustEntity()
        {
            NumUnit = "";
            EntrustAmount = "";
        }

        /// <summary>The least quantity an order may have, and its step.</summary>
        public int MinVolume { get; set; }
        /// <summary>The price step (最小价差).</summary>
        public double PriceInterval { get; set; }
        /// <summary>The unit quantities are counted in (股, 张, 份).</summary>
        public string NumUnit { get; set; }
        /// <summary>Whether an order may go without a limit price.</summary>
        public bool SupportUnlimitedPrice { get; set; }
        /// <summary>The rule an order's balance is reckoned by ("" quantity × price; B, B+, B+m, S-, S).</summary>
        public string EntrustAmount { get; set; }
    }
}
