/*
 * Keeps one service's identity and settings (function id, name, subsystem, parameter modes,
 * timeout) together with running call statistics. OnSucc and OnFail each apply a whole update
 * under a lock on the instance, while the plain property setters write fields without that lock.
 * TotalCount, the averages and CPS are not stored: they are worked out from the counters and
 * totals each time they are read. Every public property has DisplayName and Browsable attributes,
 * so tools that read System.ComponentModel attributes can list and label them.
 */
using System;
using System.ComponentModel;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 服务调用信息，包含调用次数、时间等
    /// </summary>
    public class LogicServiceInfo
    {
        /// <summary>
        /// The timeout starts at 60. The field initializers start both parameter modes as
        /// DataTable_Old. Counters, totals, MinElapsed and MaxElapsed start at zero, and both
        /// timestamps start at DateTime.MinValue until the first failure or success is recorded.
        /// </summary>
        public LogicServiceInfo()
        {
            // 默认超时时长60秒，参考tuxedo
            this.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Helper+ 新增
        /// </summary>
        private int _functionId;
        /// <summary>
        /// Helper+ 新增
        /// </summary>
        private string _name;
        /// <summary>
        /// Helper+ 新增
        /// </summary>
        private SubSystem _subSystem;
        /// <summary>
        /// Helper+ 新增 入参形式，默认为DataTable形式
        /// </summary>
        private ParamMode _inputParamMode = ParamMode.DataTable_Old;
        /// <summary>
        /// Helper+ 新增 出参形式，默认为DataTable形式
        /// </summary>
        private ParamMode _outputParamMode = ParamMode.DataTable_Old;
        /// <summary>
        /// Helper+ 新增 超时时间（秒）
        /// </summary>
        private int _timeoutSeconds;

        /// <summary>
        /// Helper+ 新增
        /// </summary>
        [DisplayName("功能号"), Browsable(true)]
        public int FunctionId
        {
            get { return _functionId; }
            set { _functionId = value; }
        }

        /// <summary>
        /// Helper+ 新增
        /// </summary>
        [DisplayName("服务名称"), Browsable(true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Helper+ 新增
        /// </summary>
        [Browsable(true), DisplayName("子系统")]
        public SubSystem SubSystem
        {
            get { return _subSystem; }
            set { _subSystem = value; }
        }

        /// <summary>
        /// Helper+ 新增，表示是否使用强类型DataTable
        /// </summary>
        [DisplayName("入参形式"), Browsable(true)]
        public ParamMode InputParamMode
        {
            get { return _inputParamMode; }
            set { _inputParamMode = value; }
        }

        /// <summary>
        /// Helper+ 新增，表示是否使用强类型DataTable
        /// </summary>
        [Browsable(true), DisplayName("出参形式")]
        public ParamMode OutputParamMode
        {
            get { return _outputParamMode; }
            set { _outputParamMode = value; }
        }

        /// <summary>
        /// Helper+ 新增，服务超时时间
        /// </summary>
        [Browsable(true), DisplayName("超时时间")]
        public int TimeoutSeconds
        {
            get { return _timeoutSeconds; }
            // Any value is stored as given, including zero or a negative number, because this
            // setter does no range check.
            set { _timeoutSeconds = value; }
        }

        /// <summary>
        /// Helper+ 新增，如最近发生错误，则为此服务调用产生的错误信息
        /// </summary>
        private Exception _lastException;
        /// <summary>
        /// Helper+ 新增，如最近发生错误，则为此服务调用产生的错误信息
        /// </summary>
        [DisplayName("上次发生的异常"), Browsable(true)]
        public Exception LastException
        {
            get { return _lastException; }
            set { _lastException = value; }
        }

        /// <summary>
        /// Helper+ 新增，最近是否成功调用过
        /// </summary>
        private bool _lastCallSucc;
        /// <summary>
        /// Helper+ 新增，最近是否成功调用过
        /// </summary>
        [Browsable(true), DisplayName("上次调用成功")]
        public bool LastCallSucc
        {
            get { return _lastCallSucc; }
            set { _lastCallSucc = value; }
        }

        /// <summary>
        /// Helper+ 新增，取总的调用次数
        /// </summary>
        [DisplayName("总调用次数"), Browsable(true)]
        public long TotalCount
        {
            // The sum is worked out on each read, so changing SuccCount or FailCount directly
            // changes it too. The two reads take no lock, so they can come from different updates.
            get { return this.SuccCount + this.FailCount; }
        }

        /// <summary>
        /// Helper+ 新增，成功次数
        /// </summary>
        private long _succCount;

        /// <summary>
        /// Helper+ 新增，成功次数
        /// </summary>
        [Browsable(true), DisplayName("成功次数")]
        public long SuccCount
        {
            get { return _succCount; }
            set { _succCount = value; }
        }

        /// <summary>
        /// Helper+ 新增，失败次数
        /// </summary>
        private long _failCount;

        /// <summary>
        /// Helper+ 新增，失败次数
        /// </summary>
        [Browsable(true), DisplayName("失败次数")]
        public long FailCount
        {
            get { return _failCount; }
            set { _failCount = value; }
        }

        /// <summary>
        /// Helper+ 新增，最大一笔调用服务的耗时，即最耗时的一次
        /// </summary>
        private long _maxElapsed;
        /// <summary>
        /// Helper+ 新增，最大一笔调用服务的耗时，即最耗时的一次
        /// </summary>
        [DisplayName("最长耗时"), Browsable(true)]
        public long MaxElapsed
        {
            get { return _maxElapsed; }
            set { _maxElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，最小一笔调用服务的耗时，即最快的一次
        /// </summary>
        private long _minElapsed;
        /// <summary>
        /// Helper+ 新增，最小一笔调用服务的耗时，即最快的一次
        /// </summary>
        [DisplayName("最短耗时"), Browsable(true)]
        public long MinElapsed
        {
            get { return _minElapsed; }
            set { _minElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，总耗时
        /// </summary>
        private long _totalElapsed;
        /// <summary>
        /// Helper+ 新增，总耗时
        /// </summary>
        [DisplayName("总耗时"), Browsable(true)]
        public long TotalElapsed
        {
            get { return _totalElapsed; }
            set { _totalElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，平均一次调用服务消耗时长，根据成功的调用笔数计算得出
        /// 若无成功调用，则返回0
        /// </summary>
        [DisplayName("平均耗时"), Browsable(true)]
        public long AvgElapsed
        {
            get
            {
                // Only successful calls add to TotalElapsed, so the average divides by SuccCount
                // and leaves failures out. The zero check avoids dividing by zero before the first
                // success.
                if (this.SuccCount == 0)
                {
                    return 0;
                }

                // Integer division truncates the result. For example, 1000 ms spread over 3
                // successes reads as 333.
                return this.TotalElapsed / this.SuccCount;
            }
        }

        /// <summary>
        /// Helper+ 新增，总打包耗时
        /// </summary>
        private long _totalPackElapsed;
        /// <summary>
        /// Helper+ 新增，总打包耗时
        /// </summary>
        [DisplayName("总打包耗时"), Browsable(true)]
        public long TotalPackElapsed
        {
            get { return _totalPackElapsed; }
            set { _totalPackElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，总调用耗时
        /// </summary>
        private long _totalCallElapsed;

        /// <summary>
        /// Helper+ 新增，总调用耗时
        /// </summary>
        [DisplayName("总调用耗时"), Browsable(true)]
        public long TotalCallElapsed
        {
            get { return _totalCallElapsed; }
            set { _totalCallElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，总解包耗时
        /// </summary>
        private long _totalUnpackElapsed;
        /// <summary>
        /// Helper+ 新增，总解包耗时
        /// </summary>
        [DisplayName("总解包耗时"), Browsable(true)]
        public long TotalUnpackElapsed
        {
            get { return _totalUnpackElapsed; }
            set { _totalUnpackElapsed = value; }
        }

        /// <summary>
        /// Helper+ 新增，平均一次打包消耗时长，根据成功的调用笔数计算得出
        /// 若无成功调用，则返回0
        /// </summary>
        [DisplayName("平均打包耗时"), Browsable(true)]
        public long AvgPackElapsed
        {
            get
            {
                // This uses the same zero-success rule and the same truncation as AvgElapsed, but
                // works on the pack-phase total.
                if (this.SuccCount == 0)
                {
                    return 0;
                }

                return this.TotalPackElapsed / this.SuccCount;
            }
        }

        /// <summary>
        /// Helper+ 新增，平均一次调用消耗时长，根据成功的调用笔数计算得出
        /// 若无成功调用，则返回0
        /// </summary>
        [Browsable(true), DisplayName("平均调用耗时")]
        public long AvgCallElapsed
        {
            get
            {
                // This uses the same zero-success rule as AvgElapsed, but works on the time
                // between callTime and unpackTime.
                if (this.SuccCount == 0)
                {
                    return 0;
                }

                return this.TotalCallElapsed / this.SuccCount;
            }
        }

        /// <summary>
        /// Helper+ 新增，平均一次解包消耗时长，根据成功的调用笔数计算得出
        /// 若无成功调用，则返回0
        /// </summary>
        [DisplayName("平均解包耗时"), Browsable(true)]
        public long AvgUnpackElapsed
        {
            get
            {
                // This uses the same zero-success rule as AvgElapsed, but works on the time from
                // unpackTime to completion.
                if (this.SuccCount == 0)
                {
                    return 0;
                }

                return this.TotalUnpackElapsed / this.SuccCount;
            }
        }

        /// <summary>
        /// Helper+ 新增，计算每秒调用次数，根据 成功次数/总耗时 计算得出
        /// </summary>
        [DisplayName("每秒笔数"), Browsable(true)]
        public long CPS
        {
            get
            {
                // TotalElapsed can be zero even after successes if every call took under 1 ms.
                // This check keeps the division below from dividing by zero.
                if (this.TotalElapsed == 0)
                {
                    return 0;
                }

                // TotalElapsed is in milliseconds, so multiplying by 1000 gives successes per
                // second. For example, 50 successes over 2500 ms gives 50000 / 2500 = 20. Less
                // than one call per second reads as 0.
                return this.SuccCount * 1000 / this.TotalElapsed;
            }
        }

        /// <summary>
        /// Helper+ 新增，上次失败时间
        /// </summary>
        private DateTime _lastFailTime;

        /// <summary>
        /// Helper+ 新增，上次失败时间
        /// </summary>
        [DisplayName("上次失败时间"), Browsable(true)]
        public DateTime LastFailTime
        {
            get { return _lastFailTime; }
            set { _lastFailTime = value; }
        }

        /// <summary>
        /// Helper+ 新增，上次成功时间
        /// </summary>
        private DateTime _lastSuccTime;
        /// <summary>
        /// Helper+ 新增，上次成功时间
        /// </summary>
        [DisplayName("上次成功时间"), Browsable(true)]
        public DateTime LastSuccTime
        {
            get { return _lastSuccTime; }
            set { _lastSuccTime = value; }
        }

        /// <summary>
        /// Helper+ 新增，更新成功的调用信息，由逻辑服务管理类调用
        /// </summary>
        /// <param name="startTime">services.invoke开始执行时间</param>
        /// <param name="callTime">core.call执行时间</param>
        /// <param name="unpackTime">解包开始时间</param>
        public void OnSucc(DateTime startTime, DateTime callTime, DateTime unpackTime)
        {
            // The end time is taken before the lock, so time spent waiting for the lock is not
            // counted in this call's elapsed times.
            DateTime now = DateTime.Now;
            // Locking the instance keeps concurrent OnSucc and OnFail calls on the same service
            // from interleaving their counter updates.
            lock (this)
            {
                // LastException is left unchanged here, so after a later success it still holds
                // the exception from the most recent failure.
                this.LastCallSucc = true;
                this.SuccCount++;
                this.LastSuccTime = now;

                // 服务调用的总耗时
                long elapsed = (long)(now - startTime).TotalMilliseconds;
                // Total time runs from startTime to now, truncated to whole milliseconds. If
                // adding it would go past long.MaxValue, the total restarts from this one call
                // instead of wrapping to a negative number.
                if (this.TotalElapsed <= long.MaxValue - elapsed)
                {
                    this.TotalElapsed += elapsed;
                }
                else
                {
                    this.TotalElapsed = elapsed;
                }
                // A MinElapsed of zero or less counts as not yet set, so the first success always
                // sets it. Because of the same check, a stored 0 ms minimum is replaced by the
                // next call's time.
                if (elapsed < this.MinElapsed || this.MinElapsed <= 0)
                {
                    this.MinElapsed = elapsed;
                }

                // MaxElapsed starts at zero, so the first call that takes at least 1 ms sets it.
                if (elapsed > this.MaxElapsed)
                {
                    this.MaxElapsed = elapsed;
                }

                // 下面是各个阶段的耗时统计

                // 打包
                elapsed = (long)(callTime - startTime).TotalMilliseconds;
                // The pack phase runs from startTime to callTime. The three phase spans are meant
                // to cover the total span, but each one is truncated on its own. For example,
                // marks at 0, 12.6, 40.2 and 45.9 ms give a total of 45, but the phases give 12 +
                // 27 + 5 = 44.
                if (this.TotalPackElapsed <= long.MaxValue - elapsed)
                {
                    this.TotalPackElapsed += elapsed;
                }
                else
                {
                    this.TotalPackElapsed = elapsed;
                }

                // 调用
                elapsed = (long)(unpackTime - callTime).TotalMilliseconds;
                // The call phase runs from callTime to unpackTime. If the timestamps are passed
                // out of order, a span comes out negative and lowers the total.
                if (this.TotalCallElapsed <= long.MaxValue - elapsed)
                {
                    this.TotalCallElapsed += elapsed;
                }
                else
                {
                    this.TotalCallElapsed = elapsed;
                }

                // 解包
                elapsed = (long)(now - unpackTime).TotalMilliseconds;

                // The unpack phase runs from unpackTime to the shared end time. The overflow
                // handling matches the other totals: when adding would go past long.MaxValue, the
                // total restarts from this span.
                if (this.TotalUnpackElapsed <= long.MaxValue - elapsed)
                {
                    this.TotalUnpackElapsed += elapsed;
                }
                else
                {
                    this.TotalUnpackElapsed = elapsed;
                }
            }
        }

        /// <summary>
        /// Helper+ 新增，调用失败后，更新此服务的信息，由逻辑服务管理类调用
        /// </summary>
        /// <param name="ex"></param>
        public void OnFail(Exception ex)
        {
            // A failure only updates FailCount, the failure time and the exception. No elapsed
            // time is recorded, so failures never affect the totals, the averages, MinElapsed or
            // MaxElapsed.
            DateTime now = DateTime.Now;
            lock (this)
            {
                this.LastCallSucc = false;
                this.FailCount++;
                this.LastFailTime = now;
                // Each failure overwrites the stored exception, so only the most recent one is
                // kept. A null ex is stored as it is.
                this.LastException = ex;
            }
        }
    }
}
