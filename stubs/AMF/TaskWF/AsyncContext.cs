// Stand-in for AMF.TaskWF.AsyncContext (AMF host framework): one background run of AsyncManager;
// the work checks NeedStop and returns early once it is set.
namespace AMF.TaskWF
{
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
