using System;
using System.Collections.Generic;

namespace O.Common.Thread
{
    /// <summary>
    /// Runs a presenter's work on a pool thread, one run per work method at a time as the caller
    /// decides (IsRunning, StopInvoke); an exception from the work goes to the failure handler.
    /// </summary>
    public class AsyncManager
    {
        private readonly Action<Exception> _failHandler;
        private readonly System.Threading.SynchronizationContext _view = System.Threading.SynchronizationContext.Current;
        private readonly Dictionary<Delegate, AsyncContext> _running = new Dictionary<Delegate, AsyncContext>();

        public AsyncManager(Action<Exception> failHandler)
        {
            _failHandler = failHandler;
        }

        public bool IsRunning<T1>(Action<AsyncContext, T1> work)
        {
            return IsRunning((Delegate)work);
        }

        public bool IsRunning<T1, T2>(Action<AsyncContext, T1, T2> work)
        {
            return IsRunning((Delegate)work);
        }

        public bool IsRunning<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work)
        {
            return IsRunning((Delegate)work);
        }

        public void StopInvoke<T1, T2>(Action<AsyncContext, T1, T2> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work)
        {
            StopInvoke((Delegate)work);
        }

        public void BeginInvoke<T1>(Action<AsyncContext, T1> work, T1 arg1)
        {
            Start(work, context => work(context, arg1));
        }

        public void BeginInvoke<T1, T2>(Action<AsyncContext, T1, T2> work, T1 arg1, T2 arg2)
        {
            Start(work, context => work(context, arg1, arg2));
        }

        public void BeginInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work, T1 arg1, T2 arg2, T3 arg3)
        {
            Start(work, context => work(context, arg1, arg2, arg3));
        }

        /// <summary>
        /// Runs an action of the view on the thread the manager was made on (the view's), after what
        /// that thread is doing; directly where the manager was made off a UI thread.
        /// </summary>
        public void CallView(Action action)
        {
            if (_view == null) action();
            else _view.Post(state => action(), null);
        }

        public void CallView<T>(Action<T> action, T arg)
        {
            CallView(() => action(arg));
        }

        private bool IsRunning(Delegate work)
        {
            lock (_running) return _running.ContainsKey(work);
        }

        private void StopInvoke(Delegate work)
        {
            lock (_running)
            {
                AsyncContext context;
                if (_running.TryGetValue(work, out context))
                {
                    context.Stop();
                    _running.Remove(work);
                }
            }
        }

        private void Start(Delegate work, Action<AsyncContext> run)
        {
            var context = new AsyncContext();
            lock (_running) _running[work] = context;
            System.Threading.ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    run(context);
                }
                catch (Exception ex)
                {
                    if (_failHandler != null) _failHandler(ex);
                }
                finally
                {
                    lock (_running)
                    {
                        AsyncContext current;
                        if (_running.TryGetValue(work, out current) && current == context) _running.Remove(work);
                    }
                }
            });
        }
    }
}
