namespace O.Common.LogicService
{
    /// <summary>
    /// The parameter base under the name that 008 and LSController use: 009's LSParamBase.
    /// </summary>
    public class LSParamBase : O.Common.LogicServiceOP.LSParamBase
    {
    }
}
