namespace O.EquityCommon
{
    /// <summary>A kind of order (a direction on a market for a kind of security) and the unit its amounts are counted in.</summary>
    public class BusinessBaseEntity
    {
        public BusinessBaseEntity(string numUnit)
        {
            NumUnit = numUnit;
        }

        public string NumUnit { get; private set; }
    }
}
