/*
 * Records one T2 call for the log: its times, target, timeout, buffers and any exception, with a
 * stopwatch for each timed stage. Start begins a stage, Stop halts it and ElapsedMilliseconds
 * reads it; a Stop or a read before that stage's Start finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace O.Common.GlobalContext
{
    /// <summary>One T2 call as the log records it.</summary>
    public class T2LogContent
    {
        /// <summary>
        /// Keyed by stage; starting a stage again replaces its stopwatch and drops the earlier
        /// time.
        /// </summary>
        private readonly Dictionary<T2StopwatchLogName, Stopwatch> _watches = new Dictionary<T2StopwatchLogName, Stopwatch>();

        public DateTime BeginTime { get; set; }
        public DateTime SendTime { get; set; }
        public DateTime EndTime { get; set; }
        public StackTrace CallStack { get; set; }
        public int CompanyId { get; set; }
        public int FunctionId { get; set; }
        public string ServerAddress { get; set; }
        public string ServiceName { get; set; }
        public int SubSystemNo { get; set; }
        public int TimeOutSeconds { get; set; }
        public Exception Exception { get; set; }
        public byte[] SendBuffer { get; set; }
        public byte[] RecvBuffer { get; set; }

        public void Start(T2StopwatchLogName name)
        {
            // Only the call stage stamps SendTime.
            if (name == T2StopwatchLogName.调用) SendTime = DateTime.Now;
            _watches[name] = Stopwatch.StartNew();
        }

        public void Stop(T2StopwatchLogName name)
        {
            Stopwatch watch;
            if (_watches.TryGetValue(name, out watch)) watch.Stop();
        }

        public long ElapsedMilliseconds(T2StopwatchLogName name)
        {
            Stopwatch watch;
            // A stage never started reads 0; one still running reads its time so far.
            return _watches.TryGetValue(name, out watch) ? watch.ElapsedMilliseconds : 0;
        }
    }
}
