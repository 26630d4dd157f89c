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
        private readonly System.Threading.SynchronizationContext _viewContext;
        private readonly Dictionary<Delegate, AsyncContext> _running = new Dictionary<Delegate, AsyncContext>();

        public AsyncManager(Action<Exception> failHandler)
        {
            _failHandler = failHandler;
            _viewContext = System.Threading.SynchronizationContext.Current;
        }

        public bool IsRunning(Action<AsyncContext> work)
        {
            return IsRunning((Delegate)work);
        }

        public bool IsRunning<T>(Action<AsyncContext, T> work)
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

        public void StopInvoke(Action<AsyncContext> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T>(Action<AsyncContext, T> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T1, T2>(Action<AsyncContext, T1, T2> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work)
        {
            StopInvoke((Delegate)work);
        }

        public void BeginInvoke(Action<AsyncContext> work)
        {
            Start(work, context => work(context));
        }

        public void BeginInvoke<T>(Action<AsyncContext, T> work, T arg)
        {
            Start(work, context => work(context, arg));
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
        /// Calls a method of the view from the work, on the thread that made this manager (the
        /// view's), and waits for it. On that thread already, or made where no thread context is,
        /// it calls the method directly.
        /// </summary>
        public void CallView(Action viewMethod)
        {
            if (_viewContext == null || _viewContext == System.Threading.SynchronizationContext.Current)
                viewMethod();
            else
                _viewContext.Send(state => viewMethod(), null);
        }

        public void CallView<T>(Action<T> viewMethod, T arg)
        {
            CallView(() => viewMethod(arg));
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
