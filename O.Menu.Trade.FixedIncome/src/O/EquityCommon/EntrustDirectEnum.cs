namespace O.EquityCommon
{
    /// <summary>
    /// Entrust directions by their short names, with the numbers this tree gives them (the
    /// originals are not in the tree): 买入 MR 3, 卖出 CXML 4 and 债转股 CLJJ 10, whose instructions
    /// print an agreement; the credit and pledge directions from 201, which do not.
    /// </summary>
    public enum EntrustDirectEnum
    {
        MR = 3,
        CXML = 4,
        CLJJ = 10,
        CHX = 201,
        DBCX = 202,
        DXML = 203,
        DBMR = 204,
        DBQR = 205,
        TQHK = 206,
        YSCH = 207,
        YSMR = 208,
        YSML = 209,
        YSQR = 210,
        YZCH = 211
    }
}
