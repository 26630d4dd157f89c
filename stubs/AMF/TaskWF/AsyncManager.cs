// Stand-in for AMF.TaskWF.AsyncManager (AMF host framework): runs work on a pool thread, one run
// per work method at a time as the caller decides (IsRunning, StopInvoke); an exception from the
// work goes to the failure handler (one the handler raises in turn, to the log). CallView/InvokeUI
// run on the thread that made the manager (the UI thread, where it has a synchronization
// context), else at once.
using System;
using System.Collections.Generic;
using System.Threading;

namespace AMF.TaskWF
{
    public class AsyncManager
    {
        private readonly Action<Exception> _failHandler;
        private readonly SynchronizationContext _ui;
        private readonly Dictionary<Delegate, AsyncContext> _running = new Dictionary<Delegate, AsyncContext>();

        public AsyncManager(Action<Exception> failHandler)
        {
            _failHandler = failHandler;
            _ui = SynchronizationContext.Current;
        }

        public bool IsRunning(Action<AsyncContext> work) { return IsRunningWork(work); }
        public bool IsRunning<T1>(Action<AsyncContext, T1> work) { return IsRunningWork(work); }
        public bool IsRunning<T1, T2>(Action<AsyncContext, T1, T2> work) { return IsRunningWork(work); }
        public bool IsRunning<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work) { return IsRunningWork(work); }
        public bool IsRunning<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work) { return IsRunningWork(work); }

        public void StopInvoke(Action<AsyncContext> work) { StopWork(work); }
        public void StopInvoke<T1>(Action<AsyncContext, T1> work) { StopWork(work); }
        public void StopInvoke<T1, T2>(Action<AsyncContext, T1, T2> work) { StopWork(work); }
        public void StopInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work) { StopWork(work); }
        public void StopInvoke<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work) { StopWork(work); }

        public void BeginInvoke(Action<AsyncContext> work)
        {
            Start(work, c => work(c));
        }

        public void BeginInvoke<T1>(Action<AsyncContext, T1> work, T1 arg1)
        {
            Start(work, c => work(c, arg1));
        }

        public void BeginInvoke<T1, T2>(Action<AsyncContext, T1, T2> work, T1 arg1, T2 arg2)
        {
            Start(work, c => work(c, arg1, arg2));
        }

        public void BeginInvoke<T1, T2, T3>(Action<AsyncContext, T1, T2, T3> work, T1 arg1, T2 arg2, T3 arg3)
        {
            Start(work, c => work(c, arg1, arg2, arg3));
        }

        public void BeginInvoke<T1, T2, T3, T4>(Action<AsyncContext, T1, T2, T3, T4> work, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            Start(work, c => work(c, arg1, arg2, arg3, arg4));
        }

        /// <summary>Runs an action on the UI thread.</summary>
        public void InvokeUI(Action action)
        {
            OnUI(action);
        }

        public void CallView(Action action)
        {
            OnUI(action);
        }

        public void CallView<T>(Action<T> action, T arg)
        {
            OnUI(() => action(arg));
        }

        public void CallView<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            OnUI(() => action(arg1, arg2));
        }

        private void OnUI(Action action)
        {
            if (_ui == null || _ui == SynchronizationContext.Current)
                action();
            else
                _ui.Post(state => action(), null);
        }

        /// <summary>Hands a failure to the failure handler; a failure the handler raises in turn is logged.</summary>
        private void Fail(Exception ex)
        {
            if (_failHandler == null) return;
            try
            {
                _failHandler(ex);
            }
            catch (Exception handlerEx)
            {
                AMF.GlobalContext.GContext.Get<AMF.GlobalContext.ILogManager>().LogException("AsyncManager", handlerEx.Message, handlerEx);
            }
        }

        private bool IsRunningWork(Delegate work)
        {
            lock (_running) return _running.ContainsKey(work);
        }

        private void StopWork(Delegate work)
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
                    Fail(ex);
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
