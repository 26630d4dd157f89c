namespace O.Common.LogicService
{
    /// <summary>
    /// A fund's asset figures, as 012 names them: 009's ofundassetinfo.
    /// </summary>
    public class jy_ofundassetinfo : O.Common.LogicServiceOP.ofundassetinfo
    {
    }
}
