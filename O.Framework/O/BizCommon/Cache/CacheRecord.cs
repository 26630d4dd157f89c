using System;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cached record of a CacheTable; the record a lookup answers when it finds nothing is an
    /// empty one whose IsNull() is true.
    /// </summary>
    public abstract class CacheRecord : ICachePersistent
    {
        private bool _isNull;

        /// <summary>When the record was last read by a screen that keeps it (RefreshAccessTime).</summary>
        public DateTime AccessTime { get; private set; }

        public void RefreshAccessTime()
        {
            AccessTime = DateTime.Now;
        }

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
