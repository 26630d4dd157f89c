using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.Common.GlobalContext;

namespace O.Common.Thread
{
    /// <summary>
    /// Runs a presenter's work on a pool thread, one run per work method at a time as the caller
    /// decides (IsRunning, StopInvoke); an exception from the work goes to the failure handler.
    /// CallView runs a view's method on the UI thread without waiting for it; InvokeUI waits.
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

        public bool IsRunning<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work)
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

        public void StopInvoke<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work)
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

        public void BeginInvoke<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            Start(work, context => work(context, arg1, arg2, arg3, arg4));
        }

        /// <summary>Runs a view method on the UI thread (after the current work step, without waiting for it).</summary>
        public void CallView(Action view)
        {
            Post(view);
        }

        public void CallView<T1>(Action<T1> view, T1 arg1)
        {
            Post(() => view(arg1));
        }

        public void CallView<T1, T2>(Action<T1, T2> view, T1 arg1, T2 arg2)
        {
            Post(() => view(arg1, arg2));
        }

        public void CallView<T1, T2, T3>(Action<T1, T2, T3> view, T1 arg1, T2 arg2, T3 arg3)
        {
            Post(() => view(arg1, arg2, arg3));
        }

        /// <summary>
        /// Runs the method on the UI thread and answers what it returns; on that thread (or while
        /// the client shows no window) it runs at once.
        /// </summary>
        public object InvokeUI(Delegate method, params object[] args)
        {
            var ui = UiControl();
            if (ui != null && ui.InvokeRequired) return ui.Invoke(method, args);
            return method.DynamicInvoke(args);
        }

        private static void Post(Action view)
        {
            var ui = UiControl();
            if (ui != null && ui.InvokeRequired)
                ui.BeginInvoke(view);
            else
                view();
        }

        /// <summary>A control of the UI thread: the frame's main window, else the first open form (none while the client shows no window).</summary>
        private static Control UiControl()
        {
            Form main = null;
            try
            {
                main = GContext.Get<IFrameUtility>().MainForm;
            }
            catch (InvalidOperationException)
            {
            }
            if (main != null && main.IsHandleCreated && !main.IsDisposed) return main;
            var forms = Application.OpenForms;
            return forms.Count > 0 && forms[0].IsHandleCreated ? forms[0] : null;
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
