using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace O.Common.Thread
{
    /// <summary>
    /// Runs a presenter's work on a pool thread, one run per work method at a time as the caller
    /// decides (IsRunning, StopInvoke); an exception from the work goes to the failure handler.
    /// The work reaches its view through CallView and InvokeUI, which run on the thread that made
    /// the manager (the view's UI thread) and wait for it.
    /// </summary>
    public class AsyncManager
    {
        private readonly Action<Exception> _failHandler;
        private readonly Dictionary<Delegate, AsyncContext> _running = new Dictionary<Delegate, AsyncContext>();
        private readonly SynchronizationContext _uiContext;

        public AsyncManager(Action<Exception> failHandler)
        {
            _failHandler = failHandler;
            _uiContext = SynchronizationContext.Current;
        }

        /// <summary>Runs a view method on the UI thread and waits for it.</summary>
        public void CallView(Action view)
        {
            InvokeUI(view);
        }

        /// <summary>Runs a view method with its argument on the UI thread and waits for it.</summary>
        public void CallView<T>(Action<T> view, T arg)
        {
            InvokeUI(view, arg);
        }

        /// <summary>Runs a view method with its two arguments on the UI thread and waits for it.</summary>
        public void CallView<T1, T2>(Action<T1, T2> view, T1 arg1, T2 arg2)
        {
            InvokeUI(view, arg1, arg2);
        }

        /// <summary>Runs a delegate on the UI thread, waits for it and answers what it returns.</summary>
        public object InvokeUI(Delegate method, params object[] args)
        {
            if (_uiContext == null || _uiContext == SynchronizationContext.Current)
                return method.DynamicInvoke(args);
            object result = null;
            Exception failure = null;
            _uiContext.Send(state =>
            {
                try
                {
                    result = method.DynamicInvoke(args);
                }
                catch (TargetInvocationException ex)
                {
                    failure = ex.InnerException;
                }
            }, null);
            if (failure != null) throw failure;
            return result;
        }

        public bool IsRunning(Action<AsyncContext> work)
        {
            return IsRunning((Delegate)work);
        }

        public bool IsRunning<T1>(Action<AsyncContext, T1> work)
        {
            return IsRunning((Delegate)work);
        }

        public void StopInvoke(Action<AsyncContext> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T1>(Action<AsyncContext, T1> work)
        {
            StopInvoke((Delegate)work);
        }

        public void BeginInvoke(Action<AsyncContext> work)
        {
            Start(work, work);
        }

        public void BeginInvoke<T1>(Action<AsyncContext, T1> work, T1 arg1)
        {
            Start(work, context => work(context, arg1));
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

        public void BeginInvoke<T1, T2>(Action<AsyncContext, T1, T2> work, T1 arg1, T2 arg2)
        {
            Start(work, context => work(context, arg1, arg2));
        }

        public void BeginInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work, T1 arg1, T2 arg2, T3 arg3)
        {
            Start(work, context => work(context, arg1, arg2, arg3));
        }

        /// <summary>Whether a work method (of any arguments) is running.</summary>
        public bool IsRunning(Delegate work)
        {
            lock (_running) return _running.ContainsKey(work);
        }

        /// <summary>Tells a running work method (of any arguments) to stop.</summary>
        public void StopInvoke(Delegate work)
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
            ThreadPool.QueueUserWorkItem(state =>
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
