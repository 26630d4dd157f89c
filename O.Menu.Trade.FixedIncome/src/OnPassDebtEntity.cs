namespace O.Menu.Trade.FixedIncome
{
    /// <summary>A bond repo contract whose deals a deal panel lists: the contract, its market, direction and combination.</summary>
    public class OnPassDebtEntity
    {
        public OnPassDebtEntity()
        {
            ContractNo = "";
        }

        public string ContractNo { get; set; }
        public int MarketNo { get; set; }
        public int EntrustDirection { get; set; }
        public int CombiId { get; set; }
    }
}
