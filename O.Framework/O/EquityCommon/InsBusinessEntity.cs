namespace O.EquityCommon
{
    /// <summary>The trading rules of a business in Hong Kong connect trading (港股通).</summary>
    public class InsBusinessEntity
    {
        /// <summary>The board lot.</summary>
        public int MinVolume { get; set; }
        /// <summary>The price step.</summary>
        public double PriceInterval { get; set; }
    }
}
