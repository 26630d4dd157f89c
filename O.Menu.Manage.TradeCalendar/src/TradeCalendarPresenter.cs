/*
 * Runs trade-detail queries and edit operations on a background AsyncManager, then rebuilds the
 * row list that the panel shows. Query and Operate each stop an already running call of their own
 * kind before starting a new one. The worker checks context.NeedStop between service calls. If the
 * call is still wanted, it strips the old summary rows, merges the fresh rows through
 * RefreshGridHelper.Merge with Compare, and inserts per-date summary rows with RefreshDetail. The
 * caller's list is changed only inside _listLock, and the view is asked to redraw afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.Thread;
using O.Menu.Manage.Common;
using O.Common.Public;

namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// 交易明细日历的Presenter业务逻辑
    /// </summary>
    public class TradeCalendarPresenter : ITradeCalendarPresenter
    {
        /// <summary>
        /// view
        /// </summary>
        private TradeCalendarPanel _view;

        /// <summary>
        /// 异步处理
        /// </summary>
        private AsyncManager _localAsync;

        /// <summary>
        /// 数据服务
        /// </summary>
        private DataService _service;

        /// <summary>
        /// 列表同步锁
        /// </summary>
        private readonly object _listLock = new object();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view"></param>
        public TradeCalendarPresenter(TradeCalendarPanel view)
        {
            _view = view;
            // Errors raised by background work are passed to the panel's OnError handler.
            _localAsync = new AsyncManager(_view.OnError);
            _service = new DataService();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="queryEntity"></param>
        /// <param name="list"></param>
        public void Query(QueryEntity queryEntity, List<TradeInfo> list)
        {
            // Only a running InnerQuery is stopped here, so an InnerOperate already in flight
            // keeps going; both rely on _listLock when they touch the list.
            if (_localAsync.IsRunning<QueryEntity, List<TradeInfo>>(InnerQuery))
            {
                _localAsync.StopInvoke<QueryEntity, List<TradeInfo>>(InnerQuery);
            }

            _localAsync.BeginInvoke(InnerQuery, queryEntity, list);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="queryEntity"></param>
        /// <param name="list"></param>
        private void InnerQuery(AsyncContext context, QueryEntity queryEntity, List<TradeInfo> list)
        {
            if (context.NeedStop)
            {
                return;
            }

            var result = _service.Query(queryEntity);

            // Checked again after the service call, so a query that was superseded while waiting
            // does not write its stale results into the list.
            if (context.NeedStop)
            {
                return;
            }

            lock (_listLock)
            {
                // Summary rows are removed first, so only detail rows take part in the merge and
                // RefreshDetail does not add a second set of totals.
                list.RemoveAll(o => o.IsDetail == false);

                RefreshGridHelper.Merge(result, Compare, ref list);

                RefreshDetail(list);
            }

            // Called outside the lock, once the list holds its final rows.
            _view.RefreshView();
        }

        /// <summary>
        /// 刷新界面上显示的详细数据
        /// </summary>
        /// <param name="list"></param>
        private void RefreshDetail(List<TradeInfo> list)
        {
            // An empty list gets no summary rows; otherwise the running balance starts from
            // BeginCash of the first row.
            if (list.Count > 0)
            {
                var balance = list[0].BeginCash;
                // GroupBy keeps groups in order of first appearance, and the index arithmetic
                // below assumes rows of one Date are contiguous; otherwise inserted rows would
                // land inside another group.
                var groups = list.GroupBy(o => o.Date).ToList();
                var index = 0;

                for (int i = 0; i < groups.Count; i++)
                {
                    list.Insert(index, new TradeInfo()
                    {
                        IsDetail = false,
                        Date = groups[i].Key,
                        BizName = "流入总计：",
                        Balance = balance,
                    });
                    // Skips the header just inserted plus the group's rows. Example with date A
                    // holding 2 rows and date B holding 1 row: header A goes at 0, index becomes
                    // 3, footer A goes at 3, index becomes 4, header B goes at 4, index becomes 6,
                    // footer B goes at 6, giving 7 rows.
                    index += 1 + groups[i].Count();

                    foreach (var item in groups[i])
                    {
                        // Direction 1 adds the row amount and any other value subtracts it; for
                        // example, an opening balance of 100 with a 30 inflow and a 10 outflow
                        // gives a closing balance of 120.
                        if (item.CashChangeDirection == 1)
                        {
                            balance += item.Balance;
                        }
                        else
                        {
                            balance -= item.Balance;
                        }
                    }

                    // The closing row carries the balance after all of that date's rows, and this
                    // balance is also the opening balance of the next date.
                    list.Insert(index, new TradeInfo()
                    {
                        IsDetail = false,
                        Date = groups[i].Key,
                        BizName = "流出总计：",
                        Balance = balance,
                    });
                    index++;
                }
            }
        }

        /// <summary>
        /// 交易明细比较
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int Compare(TradeInfo x, TradeInfo y)
        {
            if (x.Date == y.Date)
            {
                // Within one date, rows are ordered by OperateTime compared as strings, and
                // SerialNo breaks ties.
                return x.OperateTime == y.OperateTime ? x.SerialNo.CompareTo(y.SerialNo) : x.OperateTime.CompareTo(y.OperateTime);
            }

            return x.Date.CompareTo(y.Date);
        }

        /// <summary>
        /// 操作数据
        /// </summary>
        /// <param name="queryEntity"></param>
        /// <param name="list"></param>
        /// <param name="tradeInfo"></param>
        public void Operate(QueryEntity queryEntity, List<TradeInfo> list, OperateEntity tradeInfo)
        {
            // Same superseding rule as in Query, applied only to a running InnerOperate.
            if (_localAsync.IsRunning<QueryEntity, List<TradeInfo>, OperateEntity>(InnerOperate))
            {
                _localAsync.StopInvoke<QueryEntity, List<TradeInfo>, OperateEntity>(InnerOperate);
            }

            _localAsync.BeginInvoke(InnerOperate, queryEntity, list, tradeInfo);
        }

        /// <summary>
        /// 操作数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="queryEntity"></param>
        /// <param name="list"></param>
        /// <param name="info"></param>
        private void InnerOperate(AsyncContext context, QueryEntity queryEntity, List<TradeInfo> list, OperateEntity info)
        {
            if (context.NeedStop)
            {
                return;
            }

            _service.Operate(info);

            // If a stop is requested after _service.Operate has run, the method returns here or at
            // the next check. The change is then made, but the list is not refreshed and no
            // success message is shown.
            if (context.NeedStop)
            {
                return;
            }

            // The list is reloaded with the same query after the change, so it reflects the
            // service's current data.
            var result = _service.Query(queryEntity);

            if (context.NeedStop)
            {
                return;
            }

            lock (_listLock)
            {
                list.RemoveAll(o => o.IsDetail == false);

                RefreshGridHelper.Merge(result, Compare, ref list);

                RefreshDetail(list);
            }

            _view.RefreshView();

            // UpdateType 1 is add, 2 is edit, and any other value is reported as delete.
            var type = info.UpdateType == 1 ? "新增" : (info.UpdateType == 2 ? "修改" : "删除");

            _view.OnOperateSuccess(type);
        }
    }
}
