namespace O.Common.LogicService
{
    /// <summary>
    /// A fund id, as 012 names it: 009's jy_ofundinfo.
    /// </summary>
    public class jy_ofundinfo : O.Common.LogicServiceOP.jy_ofundinfo
    {
    }
}
