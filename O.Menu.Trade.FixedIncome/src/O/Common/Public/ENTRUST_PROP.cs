namespace O.Common.Public
{
    /// <summary>The property (委托属性) an order is sent with.</summary>
    public enum ENTRUST_PROP
    {
        财务公司委托
    }
}
