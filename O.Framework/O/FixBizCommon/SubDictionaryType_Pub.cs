namespace O.FixBizCommon
{
    /// <summary>The numbers of the inter-bank dictionaries (Dictionary cache) that printed instructions translate through.</summary>
    public enum SubDictionaryType_Pub
    {
        BankAppraiseAuthority = 610302,
        BankDirection = 610403,
        BankSettleSpeed = 710052,
        BankSettleType = 470023,
        BankStockType = 610402
    }
}
