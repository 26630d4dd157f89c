using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.Common.GlobalContext;

namespace O.Common.Thread
{
    /// <summary>
    /// Runs a presenter's work on a pool thread, one run per work method at a time as the caller
    /// decides (IsRunning, StopInvoke); an exception from the work goes to the failure handler.
    /// CallView and InvokeUI run a view's method on the main window's thread and wait for it.
    /// </summary>
    public class AsyncManager
    {
        private readonly Action<Exception> _failHandler;
        private readonly Dictionary<Delegate, AsyncContext> _running = new Dictionary<Delegate, AsyncContext>();

        public AsyncManager(Action<Exception> failHandler)
        {
            _failHandler = failHandler;
        }

        public bool IsRunning(Action<AsyncContext> work)
        {
            return IsRunning((Delegate)work);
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

        public void StopInvoke(Action<AsyncContext> work)
        {
            StopInvoke((Delegate)work);
        }

        public void StopInvoke<T1>(Action<AsyncContext, T1> work)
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

        public void CallView(Action method)
        {
            InvokeUI(method);
        }

        public void CallView<T1>(Action<T1> method, T1 arg1)
        {
            InvokeUI(method, arg1);
        }

        public void CallView<T1, T2>(Action<T1, T2> method, T1 arg1, T2 arg2)
        {
            InvokeUI(method, arg1, arg2);
        }

        /// <summary>
        /// Runs the method on the main window's thread and answers what it returns; on that thread
        /// (or before there is a main window) it runs at once.
        /// </summary>
        public object InvokeUI(Delegate method, params object[] args)
        {
            var main = MainForm();
            if (main != null && main.IsHandleCreated && !main.IsDisposed && main.InvokeRequired)
                return main.Invoke(method, args);
            return method.DynamicInvoke(args);
        }

        private static Form MainForm()
        {
            try
            {
                return GContext.Get<IFrameUtility>().MainForm;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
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
