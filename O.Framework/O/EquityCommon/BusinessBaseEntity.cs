namespace O.EquityCommon
{
    /// <summary>
    /// A kind of order (a direction on a market for a kind of security): the unit its amounts are
    /// counted in, and on the spot markets its least quantity (and step), price step and whether it
    /// may go without a limit price.
    /// </summary>
    public class BusinessBaseEntity
    {
        public BusinessBaseEntity(string numUnit)
        {
            NumUnit = numUnit;
        }

        public string NumUnit { get; private set; }
        public int MinVolume { get; set; }
        public double PriceInterval { get; set; }
        public bool SupportUnlimitedPrice { get; set; }
    }
}
