namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// The outcome for one order, 008's row
    /// (O.Common.LogicServiceDE.jy_oexchangebizentrustresultdetail), under the name the equity
    /// callers use.
    /// </summary>
    public class jy_oexchangebizentrustresultdetail : O.Common.LogicServiceDE.jy_oexchangebizentrustresultdetail
    {
    }
}
