/*
 * Links the instruction panel to the trade assistant program over TCP. CheckAutoRight sets the two
 * trade-assistant flags from fund parameters. When the (2) flag is set, InitAutoAssist launches
 * the assistant and builds a FeDaemon whose handlers are TcpDoException and DoOtherReceive. That
 * daemon connects to the funds GetFeFundList picks. SendInsToAutoAssist posts one instruction
 * through the daemon and records its fill amount, while DoOtherReceive answers the assistant's
 * messages by their Action value. The same part also archives older export files, locks the
 * panel's controls while loading, loads the instruction tree and shows the generation result
 * dialog.
 */
namespace O.Menu.Manage.InsTradeScreen
{
    using HSUCF.Controls;
    using NPOI.HSSF.UserModel;
    using NPOI.HSSF.Util;
    using NPOI.SS.Formula.Functions;
    using NPOI.SS.UserModel;
    using O.BizCommon.Cache;
    using O.BizCommon.EquityCache;
    using O.BizControl.BaseControl;
    using O.BizControl.GridControls;
    using O.BizControl.Skin;
    using O.Common.GlobalContext;
    using O.Common.LogicService;
    using O.Common.Public;
    using O.Common.Skin;
    using O.EquityCommon;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class InsExportPanel : OUserControl, IInsExportPanel
    {
        #region 辅助方法

        //接收worker返回的消息
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoOtherReceive(FeTcpClient client)
        {
            // Every incoming message is dispatched on its Action value; an Action other than the
            // five handled below does nothing.
            string Action = client.State.Params["Action"];
            //基金连接上后，设置参数
            if (Action == "Connected")
            {
                // A new connection is answered with a bare SetFund action that carries no fund
                // data.
                client.AsyncSend(string.Format("Action={0};", "SetFund"));
            }
            //确认收到交易指令消息
            else if (Action == "ReceiveIns")
            {
                StateObject state = client.State;
                string BatchSerialNo;
                // A missing batch number, a batch number of "0" or a missing fund name ends this
                // branch without any tip.
                if (!state.Params.TryGetValue("BatchSerialNo", out BatchSerialNo))
                { return; }
                if (BatchSerialNo == "0") return;
                string FundName;
                if (!state.Params.TryGetValue("FundName", out FundName))
                { return; }
                OMsgBoxUtility.ShowTips(base.FindForm(), string.Format("已收到{0}的交易指令[批次号：{1}]！", FundName, BatchSerialNo), true);
            }
            else if (Action == "SetFund")
            {
                // One dictionary is reused for every fund and cleared at the start of each pass,
                // so each message holds only that fund's keys.
                Dictionary<string, string> fundParams = new Dictionary<string, string>();
                ConcurrentDictionary<string, FeFund> dic = client.Funds;
                foreach (KeyValuePair<string, FeFund> p in dic)
                {
                    fundParams.Clear();
                    fundParams.Add("Action", "SetFund");
                    fundParams.Add("FundName", p.Value.FundName);
                    fundParams.Add("BrokerName", p.Value.BrokerName);
                    fundParams.Add("SoftName", p.Value.SoftName);
                    fundParams.Add("ExeName", p.Value.ExeName);
                    // Every fund is sent with the same fixed TimeOut value of "3".
                    fundParams.Add("TimeOut", "3");
                    fundParams.Add("TargetFundName", p.Value.TargetFundName);
                    fundParams.Add("TargetAssetName", p.Value.TargetAssetName);
                    fundParams.Add("TargetCombiName", p.Value.TargetCombiName);
                    // Extra settings get the "Params." prefix, which no fixed key above has, so
                    // these Add calls cannot clash with them.
                    foreach (KeyValuePair<string, string> p1 in p.Value.Params)
                    {
                        fundParams.Add("Params." + p1.Key, p1.Value);
                    }
                    string sendMsg;
                    // The pairs are turned into one message string, with ";" passed as the
                    // separator argument.
                    FeMake.ParamsToData(fundParams, out sendMsg, ";");
                    client.AsyncSend(sendMsg);
                }
                // Finished follows the last fund message, so it is sent even when client.Funds is
                // empty.
                client.AsyncSend(string.Format("Action={0};", "Finished"));
            }
            else if (Action == "FinishedSetFund")
            {
                // The finished notice is only logged; a missing or empty fund name, or a missing
                // Host, drops it without a trace.
                string FundName;
                if (!client.State.Params.TryGetValue("FundName", out FundName))
                {
                    return;
                }
                if (FundName == "") return;
                string Host;
                if (!client.State.Params.TryGetValue("Host", out Host))
                {
                    return;
                }
                // The format string uses only its first argument, so the log line shows the raw
                // message data; Host and FundName serve only as the checks above.
                O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.ILogManager>().LogMenu("自动委托AutoAssist日志：", ((string.Format("收到【{0}】设置基金参数完成的通知！", client.State.Data, Host, FundName))));
            }
            //收到自动委托关于交易指令的回复
            else if (Action == "SendIns")
            {
                StateObject state = client.State;
                // The reply is logged before any check, so a reply that fails the checks below
                // still leaves a log entry.
                O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.ILogManager>().LogMenu("自动委托AutoAssist日志：", "收到自动委托的回复：" + state.Data);
                string FundName;
                // A non-empty FundName plus Host, InsId, StockName and StockCode must all be
                // present, or no tip is shown.
                if (!state.Params.TryGetValue("FundName", out FundName))
                {
                    return;
                }
                if (FundName == "") return;
                string Host;
                if (!state.Params.TryGetValue("Host", out Host))
                {
                    return;
                }
                string InsId;
                if (!state.Params.TryGetValue("InsId", out InsId))
                {
                    return;
                }
                string StockName;
                if (!state.Params.TryGetValue("StockName", out StockName))
                {
                    return;
                }
                string StockCode;
                if (!state.Params.TryGetValue("StockCode", out StockCode))
                {
                    return;
                }
                // The tip text uses InsId, StockCode and StockName; Host and FundName fill no
                // placeholder.
                OMsgBoxUtility.ShowTips(base.FindForm(), string.Format("{0}的基金参数在{1}:{2}设置完成！", InsId, StockCode, StockName, Host, FundName), true);
            }
        }

        //自动委托
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SendInsToAutoAssist(string host, InsExportEntity entity)
        {
            // _daemon is still null when InitAutoAssist returned early or threw before creating
            // it, so the user is told that nothing was sent.
            if (_daemon == null)
            {
                OMsgBoxUtility.ShowTips(base.FindForm(), "基金" + entity.FundName + ".交易指令没有发送，自动委托客户端初始化失败！", true);
                return;
            }

            // Every instruction field is sent as text under its own key; numeric fields go through
            // ToString.
            StateObject stateObj = new StateObject(1024);
            stateObj.Params.Clear();
            stateObj.Params.Add("Action", "SendIns");
            stateObj.Params.Add("InsId", entity.InsId.ToString());
            stateObj.Params.Add("InsStockId", entity.InsStockId.ToString());
            stateObj.Params.Add("InsStatus", entity.InsStatus);
            stateObj.Params.Add("BatchSerialNo", entity.BatchSerialNo.ToString());
            stateObj.Params.Add("StockCode", entity.StockCode);
            stateObj.Params.Add("StockName", entity.StockName);
            stateObj.Params.Add("MarketNo", entity.MarketNo.ToString());
            stateObj.Params.Add("MarketName", entity.MarketName);
            stateObj.Params.Add("EntrustDirectId", entity.EntrustDirectId.ToString());
            stateObj.Params.Add("EntrustDirectionName", entity.EntrustDirectionName);
            stateObj.Params.Add("InsPrice", entity.InsPrice.ToString());
            stateObj.Params.Add("InsAmount", entity.InsAmount.ToString());
            stateObj.Params.Add("InsBalance", entity.InsBalance.ToString());
            stateObj.Params.Add("LastPrice", entity.LastPrice.ToString());
            stateObj.Params.Add("UnEntrustAmount", entity.UnEntrustAmount.ToString());
            stateObj.Params.Add("InsType", entity.InsType);
            stateObj.Params.Add("PriceType", entity.PriceType);
            stateObj.Params.Add("InsDisplayType", entity.InsDisplayType.ToString());
            stateObj.Params.Add("FundId", entity.FundId.ToString());
            stateObj.Params.Add("FundName", entity.FundName);
            stateObj.Params.Add("AssetId", entity.AssetId.ToString());
            stateObj.Params.Add("AssetName", entity.AssetName);
            stateObj.Params.Add("CombiId", entity.CombiId.ToString());
            stateObj.Params.Add("CombiName", entity.CombiName);
            stateObj.Params.Add("IsShake", entity.IsShake.ToString());
            stateObj.Params.Add("OperatorNo", entity.OperatorNo.ToString());
            stateObj.Params.Add("CompanyId", entity.CompanyId.ToString());

            try
            {
                // The host comes from the caller; tlstIns_DoubleClick passes the fund's cached
                // Host.
                _daemon.Post(host, stateObj.Params);

                // This runs only after Post returns without an exception. It records the whole
                // InsAmount as the fill amount for this instruction on the current business date,
                // so a failed post records nothing.
                InsFillAmountItem item = new InsFillAmountItem();
                item.BizDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
                item.CombiId = entity.CombiId;
                item.EntrustDirectId = entity.EntrustDirectId;
                item.FundId = entity.FundId;
                item.InsId = entity.InsId;
                item.InsStockId = entity.InsStockId;
                item.ReportCode = entity.StockCode;
                item.InsFillAmount = entity.InsAmount;
                PackageInsActive.Instance.SetFillAmount(item);
            }
            catch (Exception ex)
            {
                // A failure is both logged and shown to the user, naming the fund.
                GContext.Get<ILogManager>().LogException("自动委托AutoAssist日志： ", "发送Tcp消息发生异常： ", ex);
                OMsgBoxUtility.ShowTips(base.FindForm(), "基金" + entity.FundName + "发送交易指令到自动委托时发生异常：" +
                    ex.Message, true);
            }
        }

        /// <summary>
        /// Assigned as the daemon's DoException in InitAutoAssist; it only logs, appending msg to
        /// the Tcp prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TcpDoException(string msg, Exception ex)
        {
            GContext.Get<ILogManager>().LogException("自动委托AutoAssist日志： ", "Tcp异常： " + msg, ex);
        }

        //检查模板中否有基金配置了  自动委托 是(1)还是(2) 的权限
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckAutoRight()
        {
            // Only funds whose FundTradeRight is 100001 and whose parameter 100011 equals "不启用"
            // are examined; their parameter 100025 then decides the (2) and (1) flags.
            O.BizCommon.Cache.IClientCacheReader clientCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>();
            IFundCacheTable fundCache = clientCache.Fund;
            List<IFundCache> frfundcache = fundCache.FindAll(p => p.FundTradeRight == 100001);
            foreach (IFundCache entity in frfundcache)
            {
                string AutoNoAssistValue = clientCache.FundParamValue.GetPK(100011, _companyId, entity.FundId).ParamValue;
                if (AutoNoAssistValue == "不启用")
                {
                    // This method only ever sets the flags to true, so a flag set by an earlier
                    // call stays set.
                    if (!IsHaveTradeAssist_2)
                    {
                        string AutoNoAssistValue_2 = clientCache.FundParamValue.GetPK(100025, _companyId, entity.FundId).ParamValue;
                        if (AutoNoAssistValue_2 == "使用(2)")
                        {
                            IsHaveTradeAssist_2 = true;
                        }
                    }
                    if (!IsHaveTradeAssist_1)
                    {
                        string AutoNoAssistValue_1 = clientCache.FundParamValue.GetPK(100025, _companyId, entity.FundId).ParamValue;
                        if (AutoNoAssistValue_1 == "使用(1)")
                        {
                            IsHaveTradeAssist_1 = true;
                        }
                    }
                    // Once both flags are true, no later fund can change them, so the loop stops
                    // early.
                    if (IsHaveTradeAssist_2 && IsHaveTradeAssist_1) break;
                }
            }
        }

        //启动AutoAssist并初始化交易指令
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitAutoAssist()
        {
            // Only the (2) flag starts the assistant. With just the (1) flag, _daemon stays null
            // and SendInsToAutoAssist shows its initialisation tip.
            if (!IsHaveTradeAssist_2) return;
            string appFile = GContext.Get<IAppPath>().WorkingPath + @"\AutoAssist\O.WinBizModule.TradeAssist.exe";
            // The assistant is started from the AutoAssist folder under the working path with the
            // argument "CARD_SUCCESS"; if Start throws, the daemon below is never created.
            System.Diagnostics.Process.Start(appFile, "CARD_SUCCESS");

            #region 自动委托客户端初始化

            _daemon = new FeDaemon();
            // Both handlers are set before ConnectInit and Start, so messages arriving once the
            // daemon runs reach DoOtherReceive and TcpDoException.
            _daemon.DoException = TcpDoException;
            _daemon.DoOtherReceive = DoOtherReceive;

            // Only funds that GetFeFundList keeps, those with a cached host, are handed to the
            // daemon's clients.
            List<FeFund> fundList = GetFeFundList();
            _daemon.Clients.ConnectInit(fundList);
            _daemon.Start();
            _hExit.Reset();

            #endregion
        }

        /// <summary>
        /// Copies a cached item's connection and target settings onto a FeFund and adds each
        /// ParamList entry to fund.Params, which DoOtherReceive later sends with the "Params."
        /// prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PackageInsActiveItemToFeFund(PackageInsActiveItem item, FeFund fund)
        {
            fund.FundId = item.FundId;
            fund.FundName = item.FundName;
            fund.ExeName = item.ExeName;
            fund.Host = item.Host;
            fund.Port = item.Port;
            fund.BrokerName = item.BrokerName;
            fund.SoftName = item.SoftName;
            fund.TargetFundName = item.TargetFundName;
            fund.TargetAssetName = item.TargetAssetName;
            fund.TargetCombiName = item.TargetCombiName;
            foreach (PackageInsActiveItemParam p in item.ParamList)
            {
                fund.Params.Add(p.Key, p.Value);
            }
        }

        //针对自动委托系统获取基金列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<FeFund> GetFeFundList()
        {
            List<FeFund> retList = new List<FeFund>();
            FeFund fund;
            O.BizCommon.Cache.IClientCacheReader clientCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>();
            IFundCacheTable fundCache = clientCache.Fund;
            // This is the same filter as in CheckAutoRight: FundTradeRight 100001 and parameter
            // 100011 equal to "不启用".
            List<IFundCache> frfundcache = fundCache.FindAll(p => p.FundTradeRight == 100001);

            foreach (IFundCache entity in frfundcache)
            {
                string AutoNoAssistValue = clientCache.FundParamValue.GetPK(100011, _companyId, entity.FundId).ParamValue;
                if (AutoNoAssistValue == "不启用")
                {
                    PackageInsActiveItem item = PackageInsActive.Instance.FindItemByFundId(entity.FundId);
                    if (item != null)
                    {
                        // A fund is kept only when PackageInsActive has an item for it with a
                        // non-empty Host; other funds are skipped without notice.
                        if (item.Host != null && item.Host != "")
                        {
                            // A port of zero or less is replaced by 6001 on the cached item
                            // itself, so later readers of that item also see 6001.
                            if (item.Port <= 0)
                            {
                                item.Port = 6001;
                            }
                            fund = new FeFund();
                            PackageInsActiveItemToFeFund(item, fund);
                            retList.Add(fund);
                        }
                    }
                }
            }
            return retList;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDataSource()
        {
            // The filter accepts every record, so the tree shows every instruction the cache view
            // holds once CacheViewLoad fills it.
            _insCacheView = new OEquityTradeInsStockCacheTreeController<IComboInsEntity, ComboInsEntity, ComboInsGroupEntity>(
                this.tlstIns, //树表
                p =>
                {
                    return true;
                },
                sort, 500, false);
            _insCacheView.CacheViewLoad();
        }

        #region 内部方法.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ArchiveExcel()
        {
            try
            {
                // Moves export files from earlier days into per-day archive folders. Any exception
                // ends the whole pass silently and leaves the remaining files where they are.
                List<string> fileList = Directory.GetFiles(PackageInsExport.InstanceLocal.ExportPath).ToList();
                //不是归档文件.
                fileList = fileList.FindAll(p => { return p.IndexOf("ArchiveTradeIns") < 0; });
                foreach (string file in fileList)
                {
                    string fileName = Path.GetFileName(file);
                    int length = fileName.Length;
                    // Names of 24 characters or fewer are left alone. For longer names, the eight
                    // characters starting 18 from the end are read as the day; for example, a
                    // 30-character name gives characters 12 to 19.
                    if (length > 24)
                    {
                        string date = fileName.Substring(length - 18, 8);
                        string tDate = DateTime.Now.ToString("yyyyMMdd");
                        // Comparing two eight-digit yyyyMMdd texts orders them by date, so only
                        // files dated before today are moved.
                        if (date.CompareTo(tDate) < 0)
                        {
                            // The folder is named ArchiveTradeIns_ plus the day plus a trailing
                            // "0", and it is created the first time it is needed.
                            string folder = Path.Combine(PackageInsExport.InstanceLocal.ExportPath, "ArchiveTradeIns_" + date + "0");
                            if (!Directory.Exists(folder))
                            {
                                Directory.CreateDirectory(folder);
                            }
                            // File.Move throws when a file of that name already exists in the
                            // folder, which ends the pass through the catch below.
                            File.Move(file, Path.Combine(folder, fileName));
                        } 
                    }
                }
            }
            catch
            {
                //不做处理.
            }
        }

        /// <summary>
        /// Disables the fifteen export, path, selection and filter controls and shows the tree's
        /// loading panel. HideLoading re-enables exactly the same controls, so a control added to
        /// one method must also be added to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowLoading()
        {
            btnExport.Enabled = false;
            btnPathSelect.Enabled = false;
            btnOpenPath.Enabled = false;
            btnAll.Enabled = false;
            btnNone.Enabled = false;
            btnReverse.Enabled = false;
            rbtAll.Enabled = false;
            rbtEntrustUnfinish.Enabled = false;
            rbtEntrustFinish.Enabled = false;
            rbtDealFinish.Enabled = false;
            rbtCancel.Enabled = false;
            cbPkgShow.Enabled = false;
            rbPkgAll.Enabled = false;
            rbPkgExported.Enabled = false;
            rbPkgUnExport.Enabled = false;
            tlstIns.ShowLoadingPanel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideLoading()
        {
            btnExport.Enabled = true;
            btnPathSelect.Enabled = true;
            btnOpenPath.Enabled = true;
            btnAll.Enabled = true;
            btnNone.Enabled = true;
            btnReverse.Enabled = true;
            rbtAll.Enabled = true;
            rbtEntrustUnfinish.Enabled = true;
            rbtEntrustFinish.Enabled = true;
            rbtDealFinish.Enabled = true;
            rbtCancel.Enabled = true;
            cbPkgShow.Enabled = true;
            rbPkgAll.Enabled = true;
            rbPkgExported.Enabled = true;
            rbPkgUnExport.Enabled = true;
            tlstIns.HideLoadingPanel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDialog(List<InsResultItem> insResultList)
        {
            // The dialog is shown modally over the panel's form and disposed once ShowDialog
            // returns.
            EntrustOrInsResult<InsResultItem> dialog = new EntrustOrInsResult<InsResultItem>(insResultList, "生成交易指令结果", false);
            dialog.Noun = "交易指令";
            dialog.Active = "生成";
            dialog.Unit = "份";
            dialog.CustomRow = 1;
            // The extra line of text names the export path taken from txtFilePath.
            dialog.CustomLableText1 = "生成路径为：" + txtFilePath.Value + "、场内套利总笔数等于A笔，其中佣金分拆F笔。";
            dialog.Width = 1000;
            dialog.ShowDialog(base.FindForm());
            dialog.Dispose();
        }
        #endregion
    }
}
