/*
 * Loads risk-monitoring results, product trading status and force-close contacts from the logic
 * services on a background thread, merges them into the RiskMonitorEntity rows the view shows, and
 * tells the view when to redraw. AsyncRefresh runs RefreshDataFromServer, which calls the three
 * queries in turn and keeps each result in a field; UpdateData then merges those fields into
 * _sourceList under a lock, and the view's RefreshPanel is called through the async manager.
 * AsyncChangeStatus sends one fund's trading-status change and reports the outcome to the view.
 * When the context's stop flag is set, view callbacks are skipped and a log entry is written
 * instead.
 */
using System;
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;
using LogicServiceInfo = O.Common.LogicServiceOP.LogicServiceInfo;


namespace O.Menu.Manage.RiskQuery
{
    internal class RiskMonitorPresenter : IRiskMonitorPresenter
    {
        private readonly IRiskMonitorPanelView _riskMonitorPanelView;
        private readonly AsyncManager _asyncManager;

        /// <summary>
        /// Latest query results, overwritten on each refresh and read later by UpdateData; a failed
        /// query leaves the previous value in place, except the contact list, which is cleared to
        /// null.
        /// </summary>
        private List<LSOUTPUT_风险监控与处置_监控结果查询> _cashOutList = null;
        private LSOUTPUT_风险监控与处置_强平联系人查询 _contactList = null;
        private List<LSOUTPUT_产品_产品交易状态查询> _fundStatusList = null;

        /// <summary>
        /// 界面显示的数据源
        /// </summary>
        private List<RiskMonitorEntity> _sourceList = null;
        public List<RiskMonitorEntity> SourceList { get { return _sourceList; } }

        /// <summary>
        /// 产品交易状态查询
        /// </summary>
        public List<LSOUTPUT_产品_产品交易状态查询> FundStatusList
        {
            get
            {
                // Callers always get a list, never null: before the first successful status query
                // this returns a new empty list.
                if (_fundStatusList == null) return new List<LSOUTPUT_产品_产品交易状态查询>();
                return _fundStatusList;
            }
        }
        
        /// <summary>
        /// 本次刷新中需要移除的项
        /// </summary>
        private List<RiskMonitorEntity> _exceptList = null;

        public RiskMonitorPresenter(IRiskMonitorPanelView RiskMonitorPanelView)
        {
            _sourceList = new List<RiskMonitorEntity>();
            _riskMonitorPanelView = RiskMonitorPanelView;
            // Errors raised inside background work are routed to the view's OnError.
            _asyncManager = new AsyncManager(RiskMonitorPanelView.OnError);
        }

        #region IRiskMonitorPresenter Members

        void IRiskMonitorPresenter.AsyncRefresh()
        {
            //在线程执行中的操作
            if (_asyncManager.IsRunning(RefreshDataFromServer))
            {
                // A refresh already in progress is stopped before a new one starts, so only the
                // latest refresh goes on to update the view.
                _asyncManager.StopInvoke(RefreshDataFromServer);
            }

            _asyncManager.BeginInvoke(RefreshDataFromServer);

        }
        void IRiskMonitorPresenter.AsyncChangeStatus(int fundId, char newStatus)
        {
            _asyncManager.BeginInvoke<int, char>(ChangeStatus, fundId, newStatus);
        }
        #endregion

        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="context"></param>
        /// <param name="fundId"></param>
        /// <param name="newStatus"></param>
        private void ChangeStatus(AsyncContext context, int fundId, char newStatus)
        {
            try
            {
                LSINPUT_产品_产品交易状态修改 dminput = new LSINPUT_产品_产品交易状态修改();
                dminput.FundId = fundId;
                dminput.FundTradeStatus = newStatus;
                // The view's success callback runs only if this call returns without throwing.
                GContext.Get<LSController>().LS_产品_产品交易状态修改.Call(dminput);
                if (context.NeedStop)
                {
                    GContext.Get<ILogManager>().LogMenu("UnitNetRiskMonitorPanel", "ChangeStatus执行完毕，线程停止标志true，取消调用Sucess回调");
                    return;
                }

                _asyncManager.CallView(_riskMonitorPanelView.StatusChangeSuccess, fundId, newStatus);

            }
            catch (Exception ex)
            {
                // A failure after a stop request is only logged, so the view gets no error for
                // work it no longer waits on.
                if (context.NeedStop)
                {
                    GContext.Get<ILogManager>().LogMenu("UnitNetRiskMonitorPanel", "ChangeStatus执行完毕，线程停止标志true，取消调用Sucess回调"); return;
                }
                _asyncManager.CallView(_riskMonitorPanelView.OnError, ex);
            }

        }

        /// <summary>
        /// 从服务器获取数据
        /// </summary>
        private void RefreshDataFromServer(AsyncContext context)
        {
            try
            {
                // Each of the three queries has its own try block, so one failing query reports
                // its error and the later queries still run, unless the stop flag is set.
                _cashOutList = GContext.Get<LSController>().LS_风险监控与处置_监控结果查询.Call();
            }
            catch (Exception ex)
            {
                OException ole = new OException("获取风险监控结果失败", ex, false);
                // Returning here skips the remaining queries, UpdateData and RefreshPanel, because
                // the finally below is not reached yet.
                if (context.NeedStop)
                {
                    GContext.Get<ILogManager>().LogMenu("UnitNetRiskMonitorPanel", "RefreshDataFromServer执行中出错，线程停止标志true，取消调用OnError回调");
                    return;
                }
                _asyncManager.CallView(_riskMonitorPanelView.OnError, ole);
            }

            try
            {
                _fundStatusList = GContext.Get<LSController>().LS_产品_产品交易状态查询.Call();
            }
            catch (Exception ex)
            {
                OException ole = new OException("获取产品交易状态数据失败", ex, false);
                if (context.NeedStop)
                {
                    GContext.Get<ILogManager>().LogMenu("UnitNetRiskMonitorPanel", "RefreshDataFromServer执行中出错，线程停止标志true，取消调用OnError回调");
                    return;
                }
                _asyncManager.CallView(_riskMonitorPanelView.OnError, ole);
            }

            
            // The contact query is wrapped in try/finally so that UpdateData and RefreshPanel run
            // even when its catch returns early on a stop request.
            try
            {
                try
                {
                    _contactList = GContext.Get<LSController>().LS_风险监控与处置_强平联系人查询.Call();
                }
                catch (Exception ex)
                {
                    // Clearing the contacts makes UpdateData fall back to an empty contact object
                    // for every row.
                    _contactList = null;
                    OException ole = new OException("获取强平联系人数据失败", ex, false);
                    if (context.NeedStop)
                    {
                        GContext.Get<ILogManager>().LogMenu("UnitNetRiskMonitorPanel", "RefreshDataFromServer执行中出错，线程停止标志true，取消调用OnError回调");
                        return;
                    }
                    _asyncManager.CallView(_riskMonitorPanelView.OnError, ole);
                }
            }
            finally
            {
                //若更新失败，能够继续执行
                UpdateData();
                _asyncManager.CallView(_riskMonitorPanelView.RefreshPanel);
            }
        }

        private void UpdateData()
        {
            List<O.Common.LogicService.ofkclientusemonitorresult> outList;
            lock (_sourceList)
            {
                // With no monitoring result at all, _sourceList is left untouched and the view
                // keeps its old rows; the lookup below only fetches service info for the error
                // message.
                if (_cashOutList == null || _cashOutList.Count == 0)
                {
                    LogicServiceInfo tempInfo = null;
                    try
                    {
                        tempInfo = ((LogicServiceBase<LSINPUT_风险监控与处置_监控结果查询, LSOUTPUT_风险监控与处置_监控结果查询>)(GContext.Get<LSController>().LS_风险监控与处置_监控结果查询)).Info;
                    }
                    catch (Exception ex)
                    {
                        OException ole = new OException(tempInfo.FunctionId + "逻辑服务序号对应的" + tempInfo.Name + "为空", ex, false);
                        _asyncManager.CallView(_riskMonitorPanelView.OnError, ole);
                    }
                    return;
                }

                // Only the first element of the result list is read; its inner list holds the rows
                // to display.
                outList = _cashOutList[0].Fkclientusemonitorresult;
                if (outList == null || outList.Count == 0)
                {
                    // An empty result with no rows means nothing is being monitored, so every
                    // displayed row is dropped.
                    _sourceList.Clear();
                    return;
                }

                //计算需要移除的项
                _exceptList = null;
                if (_sourceList.Count > 0)
                {
                    // Rows are keyed by RuleId plus LayerId. For example, with existing rows
                    // (1,10) and (2,20) and a new result of (1,10) and (3,30), the except list is
                    // (2,20); (1,10) is updated, (3,30) is inserted at the top and (2,20) is
                    // removed, leaving (3,30),(1,10).
                    _exceptList = _sourceList.FindAll(o => outList.Exists(p => p.RuleId == o.RuleId && o.LayerId == p.LayerId) == false);
                }

                //将数据转换的界面显示的数据
                foreach (var ent in outList)
                {
                    if (ent == null) continue;

                    // An existing row found here is updated in place rather than replaced, so the
                    // same entity object stays in the list.
                    RiskMonitorEntity item = _sourceList.Find(o => o.RuleId == ent.RuleId && o.LayerId == ent.LayerId);
                    // LayerId is matched against FundId here; if a fund has no status row, or the
                    // status query failed and left the list null, the default char value is used.
                    var fundStatus = _fundStatusList == null ? null : _fundStatusList.Find(o => o.FundId == ent.LayerId);
                    char FundTradeStatus = fundStatus == null ? default(char) : fundStatus.FundTradeStatus;
                    List<ofkclientusemonitorcontacts> ot = null;
                    // Contacts are matched to the row by FundId equal to LayerId; if there are
                    // several, the one with DefaultFlag '1' is chosen, if exactly one, that one is
                    // used, and if none, the fresh empty object from the line below stays.
                    if (_contactList != null)
                        ot = _contactList.Fkclientusecontacts.FindAll(o => o.FundId == ent.LayerId);
                    ofkclientusemonitorcontacts mcontact = new ofkclientusemonitorcontacts();
                    if (ot != null && ot.Count > 1)
                        mcontact = ot.Find(o => o.DefaultFlag == '1');
                    else if (ot != null && ot.Count == 1)
                        mcontact = ot[0];
                    if (item == null)
                    {
                        AddItem(ent, FundTradeStatus, mcontact);
                    }
                    else
                    {
                        UpdateItem(item, ent, FundTradeStatus, mcontact);
                    }
                }

                //若界面的原有项在已获取的记录中不存在，则需要移除
                if (_exceptList != null && _exceptList.Count > 0)
                {
                    // Removal runs after the add/update loop, still inside the lock, so the list
                    // is never seen half-merged by code that locks the same list.
                    RemoveItems();
                }
            }
        }

        /// <summary>
        /// 移除项
        /// </summary>
        /// <remarks>将本次加载刷新中没有数据的项移除显示列表</remarks>
        private void RemoveItems()
        {
            // The guard makes this method a no-op when called with nothing to remove or an empty
            // display list.
            if (_exceptList == null || _exceptList.Count == 0 || _sourceList == null || _sourceList.Count == 0) return;
            foreach (var item in _exceptList)
            {
                // The matching row is looked up again by key instead of removing the except-list
                // item directly.
                RiskMonitorEntity ent = _sourceList.Find(o => o.RuleId == item.RuleId && o.LayerId == item.LayerId);
                if (ent != null)
                {
                    _sourceList.Remove(ent);
                }
            }
        }

        /// <summary>
        /// 更新界面显示列表项
        /// </summary>
        /// <param name="entity">显示的界面列表项</param>
        /// <param name="monitor">获取的地方数据</param>
        /// <param name="fundTradeStatus">交易状态</param>
        private static void UpdateItem(RiskMonitorEntity entity, ofkclientusemonitorresult monitor, char fundTradeStatus, ofkclientusemonitorcontacts contact)
        {
            entity.Update(monitor, fundTradeStatus,contact);
        }

        /// <summary>
        /// 增加界面显示列表项
        /// </summary>
        /// <param name="ent">获取的地方数据</param>
        /// <param name="FundTradeStatus">交易状态</param>
        private void AddItem(ofkclientusemonitorresult ent, char FundTradeStatus, ofkclientusemonitorcontacts contact)
        {
            RiskMonitorEntity item = new RiskMonitorEntity(ent, FundTradeStatus,contact);
            // New rows go to index 0, so each refresh shows newly appeared rules above existing
            // ones.
            _sourceList.Insert(0, item);
        }
    }
}
