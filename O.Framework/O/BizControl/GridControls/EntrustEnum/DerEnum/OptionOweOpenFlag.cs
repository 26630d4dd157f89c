namespace O.BizControl.GridControls.EntrustEnum.DerEnum
{
    /// <summary>The trade status a fund takes when its advisor's (投顾) option trading is closed: '3', trading halted.</summary>
    public enum OptionOweOpenFlag
    {
        投顾 = '3'
    }
}
