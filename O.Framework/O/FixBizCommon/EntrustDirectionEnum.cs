namespace O.FixBizCommon
{
    /// <summary>The repo directions (委托方向, dictionary 610403): a repo order goes out as 1 买入 (正回购) or 2 卖出 (逆回购),
    /// as 006's OutRightRepoService notes and RepoOrderPanel sends (Buy/Sell); 3/4 are 006's bond buy/sell (BondConfirmPanel).</summary>
    public enum EntrustDirectionEnum
    {
        /// <summary>正回购: borrowing cash against the bonds.</summary>
        BondRepo = 1,
        /// <summary>逆回购: lending cash.</summary>
        ReverseBondRepo = 2
    }
}
