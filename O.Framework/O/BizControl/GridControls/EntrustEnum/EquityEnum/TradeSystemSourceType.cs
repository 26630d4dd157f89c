namespace O.BizControl.GridControls.EntrustEnum.EquityEnum
{
    /// <summary>The system an order was placed from (its trade_interface_type).</summary>
    public enum TradeSystemSourceType
    {
        强平系统 = 31
    }
}
