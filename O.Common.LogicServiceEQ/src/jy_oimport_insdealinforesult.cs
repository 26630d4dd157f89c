namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// The outcome for one recorded instruction deal, 009's row
    /// (O.Common.LogicServiceOP.jy_oimport_insdealinforesult), under the name the equity callers
    /// use.
    /// </summary>
    public class jy_oimport_insdealinforesult : O.Common.LogicServiceOP.jy_oimport_insdealinforesult
    {
    }
}
