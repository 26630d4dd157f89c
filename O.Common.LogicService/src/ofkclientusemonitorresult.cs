namespace O.Common.LogicService
{
    /// <summary>
    /// One risk-monitor result, as 012 names it in this namespace: 009's ofkclientusemonitorresult.
    /// </summary>
    public class ofkclientusemonitorresult : O.Common.LogicServiceOP.ofkclientusemonitorresult
    {
    }
}
