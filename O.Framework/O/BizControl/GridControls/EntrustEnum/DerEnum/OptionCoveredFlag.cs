namespace O.BizControl.GridControls.EntrustEnum.DerEnum
{
    /// <summary>Whether a stock option order is covered (备兑).</summary>
    public enum OptionCoveredFlag
    {
        非备兑 = '0',
        备兑 = '1'
    }
}
