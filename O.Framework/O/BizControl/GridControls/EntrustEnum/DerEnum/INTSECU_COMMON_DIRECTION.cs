namespace O.BizControl.GridControls.EntrustEnum.DerEnum
{
    /// <summary>Order directions (委托方向) of locking and unlocking covered option positions, and of force-clear unlocking.</summary>
    public enum INTSECU_COMMON_DIRECTION
    {
        备兑与解 = 37,
        _备兑与解 = 38,
        强平备兑解 = 39,
        _强平备兑解 = 40
    }
}
