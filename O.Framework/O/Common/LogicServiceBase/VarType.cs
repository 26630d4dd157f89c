namespace O.Common.LogicServiceBase
{
    /// <summary>
    /// The T2 value kinds that the generated services in 009 alias; they name no member of it.
    /// </summary>
    public enum VarType
    {
    }
}
