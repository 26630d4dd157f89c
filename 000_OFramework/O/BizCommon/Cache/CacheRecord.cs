namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cached record of a CacheTable; the record a lookup answers when it finds nothing is an
    /// empty one whose IsNull() is true.
    /// </summary>
    public abstract class CacheRecord : ICachePersistent
    {
        private bool _isNull;

        public bool IsNull()
        {
            return _isNull;
        }

        internal void MarkNull()
        {
            _isNull = true;
        }
    }
}
