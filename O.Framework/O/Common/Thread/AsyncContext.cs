namespace O.Common.Thread
{
    /// <summary>One background run of AsyncManager; the work checks NeedStop and returns early once it is set.</summary>
    public class AsyncContext
    {
        private volatile bool _needStop;

        public bool NeedStop
        {
            get { return _needStop; }
        }

        internal void Stop()
        {
            _needStop = true;
        }
    }
}
