namespace O.Common.LogicService
{
    /// <summary>
    /// The logic-service base under the name that 008 and LSController use: 009's LogicServiceBase.
    /// </summary>
    public class LogicServiceBase<TIN, TOUT> : O.Common.LogicServiceOP.LogicServiceBase<TIN, TOUT>
        where TIN : O.Common.LogicServiceOP.LSParamBase, new()
        where TOUT : O.Common.LogicServiceOP.LSParamBase, new()
    {
    }
}
