/*
 * Recurring handlers are kept in one list shared between callers and a System.Threading.Timer
 * whose callback, Tick, runs on pool threads every 200 ms. Tick drops handlers whose owner control
 * is disposed and picks those not running whose Due has passed. Run then moves Due on and checks
 * the owner and the custom check. It hands the work to the owner's UI thread, the thread pool or
 * the caller. Every change to the list happens under its lock, but Due and Running are set on an
 * entry outside it. Running stays set until Execute ends, so a tick does not start a second run of
 * a handler that is still going.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace O.Common.Thread
{
    /// <summary>
    /// The recurring-handler service: a timer looks every tick for handlers whose interval has
    /// passed and runs them, one run of a handler at a time. A handler whose owner is disposed is
    /// dropped; one whose owner is hidden waits (OnlyWhenVisible). A turn that fails is logged.
    /// </summary>
    public class AutoRunHandlerService : IAutoRunHandlerService, IDisposable
    {
        /// <summary>
        /// A handler starts at the first tick at or after its Due, so it can run up to one tick
        /// late.
        /// </summary>
        public const int TickMilliseconds = 200;

        private readonly List<Entry> _entries = new List<Entry>();
        private readonly System.Threading.Timer _timer;

        public AutoRunHandlerService()
        {
            // The first tick comes one period after construction.
            _timer = new System.Threading.Timer(s => Tick(), null, TickMilliseconds, TickMilliseconds);
        }

        public void RegisterHandler(AutoRunHandler handler)
        {
            lock (_entries)
            {
                // Delegate equality compares target and method, so registering the same method of
                // the same object again replaces the old entry and restarts its interval.
                _entries.RemoveAll(e => e.Handler.Handler.Equals(handler.Handler));
                _entries.Add(new Entry { Handler = handler, Due = DateTime.Now.AddMilliseconds(handler.Interval) });
            }
        }

        public void RemoveHandler(Action handler)
        {
            // A run already under way is not stopped.
            lock (_entries) _entries.RemoveAll(e => e.Handler.Handler.Equals(handler));
        }

        public void RunHandlerNow(Action handler)
        {
            Entry entry;
            // The handler is looked up under the lock but run outside it, so a handler may call
            // back into the service without running inside the lock.
            lock (_entries) entry = _entries.FirstOrDefault(e => e.Handler.Handler.Equals(handler));
            if (entry == null)
            {
                // A delegate that was never registered is just called on the caller's thread.
                handler();
                return;
            }
            // Not on its turn: the owner and custom checks are skipped, and the handler runs
            // inline unless it must go to the owner's UI thread.
            Run(entry, false);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }

        private void Tick()
        {
            List<Entry> due;
            lock (_entries)
            {
                _entries.RemoveAll(e => e.Handler.Owner != null && e.Handler.Owner.IsDisposed);
                // The due entries are copied so the runs happen after the lock is released.
                due = _entries.Where(e => !e.Running && e.Due <= DateTime.Now).ToList();
            }
            foreach (var entry in due) Run(entry, true);
        }

        private void Run(Entry entry, bool onTurn)
        {
            var handler = entry.Handler;
            // Due moves before the checks, so a skipped turn waits a whole interval; with an
            // interval of 1000, a handler skipped for a hidden owner is next looked at about 1000
            // ms later.
            entry.Due = DateTime.Now.AddMilliseconds(handler.Interval);
            var owner = handler.Owner;
            // Without a window handle the owner cannot take a BeginInvoke.
            if (onTurn && owner != null && (!owner.IsHandleCreated || (handler.OnlyWhenVisible && !owner.Visible))) return;
            if (onTurn && handler.CustomCheckNeedExecute != null)
            {
                var check = new CancelEventArgs();
                handler.CustomCheckNeedExecute(handler, check);
                if (check.Cancel) return;
            }
            if (handler.RunOnUIThread && owner != null && owner.InvokeRequired)
            {
                entry.Running = true;
                try
                {
                    // Running is set before queuing so that later ticks skip the entry until the
                    // UI thread has run it.
                    owner.BeginInvoke(new Action(() => Execute(entry)));
                }
                catch (InvalidOperationException)
                {
                    // If the owner cannot take the call, clearing Running lets a later tick try
                    // again.
                    entry.Running = false;
                }
                return;
            }
            entry.Running = true;
            // Turns go to the pool so a slow handler does not hold up the other due entries of the
            // same tick.
            if (onTurn)
                System.Threading.ThreadPool.QueueUserWorkItem(s => Execute(entry));
            else
                Execute(entry);
        }

        private static void Execute(Entry entry)
        {
            try
            {
                entry.Handler.Handler();
            }
            catch (Exception ex)
            {
                // A failed turn is logged; the handler runs again on its next turn.
                O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.ILogManager>().LogException("AutoRun", entry.Handler.Handler.Method.Name, ex);
            }
            finally
            {
                // This is in finally so that a handler that throws can still be picked again.
                entry.Running = false;
            }
        }

        private class Entry
        {
            public AutoRunHandler Handler;
            public DateTime Due;
            /// <summary>
            /// Running is written on UI or pool threads and read on the timer thread.
            /// </summary>
            public volatile bool Running;
        }
    }
}
