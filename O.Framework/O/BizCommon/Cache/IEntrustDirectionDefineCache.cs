namespace O.BizCommon.Cache
{
    /// <summary>An order direction (委托方向) and its name, as the order-direction table (EntrustDirectionDefine) holds it.</summary>
    public interface IEntrustDirectionDefineCache : IEntrustDirectionCache
    {
    }
}
