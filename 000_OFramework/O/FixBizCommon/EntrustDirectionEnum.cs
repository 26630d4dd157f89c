namespace O.FixBizCommon
{
    /// <summary>The repo directions (委托方向, dictionary 610403).</summary>
    public enum EntrustDirectionEnum
    {
        /// <summary>正回购: borrowing cash against the bonds.</summary>
        BondRepo = 3,
        /// <summary>逆回购: lending cash.</summary>
        ReverseBondRepo = 4
    }
}
