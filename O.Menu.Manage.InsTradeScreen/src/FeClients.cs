/*
 * Keeps one FeTcpClient per host, plus a registry of every fund by fund name, and attaches each
 * fund to the client for its host. ConnectInit and ConnectAdd route funds through AddFund, which
 * creates a client the first time a host appears and otherwise joins the existing one. ConnectAdd
 * also refreshes changed settings, or moves a fund when its host changes. Clients report connect,
 * receive, exception and debug events through private Proc methods, which forward them to whatever
 * delegates the owner has set. A new client raises DoSend instead of connecting itself.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// The dictionary maps host to client. Only the host is used as the key, so two funds with the
    /// same host but different ports share the first client created for that host.
    /// </summary>
    public class FeClients : ConcurrentDictionary<string, FeTcpClient>
    {
        // 方法 - 建構子
        public FeClients()
        {
            // Registry of all funds keyed by FundName, shared by ConnectAdd, AddFund and
            // RemoveFund. It holds funds whether or not their client is connected.
            _allFunds = new ConcurrentDictionary<string, FeFund>();
        }

        // 屬性 - 公告事件 - 連線成功
        private DoConnectDelegate _doConnect = null;
        public DoConnectDelegate DoConnect { get { return _doConnect; } set { _doConnect = value; } }

        // 屬性 - 公告事件 - 接收資料
        private DoReceiveDelegate _doReceive = null;
        public DoReceiveDelegate DoReceive { get { return _doReceive; } set { _doReceive = value; } }

        // 屬性 - 公告事件 - 例外處理
        private DoExceptionDelegate _doException = null;
        public DoExceptionDelegate DoException { get { return _doException; } set { _doException = value; } }

        // 屬性 - 公告事件 - 除錯顯示
        private DoDebugShow _doDebugShow = null;
        public DoDebugShow DoDebugShow { get { return _doDebugShow; } set { _doDebugShow = value; } }


        // 屬性 - 公告事件 - 觸發連線送出請求
        private Action _doSend = null;
        public Action DoSend { get { return _doSend; } set { _doSend = value; } }


        // 私有變數 - 全部的帳戶集合
        private ConcurrentDictionary<string, FeFund> _allFunds = null;

        // 方法 - 公告 - 封裝 複合 ConnectAdd 
        public void ConnectAdd(FeFund fund)
        {
            FeFund allFund;
            // There are three cases: an unknown name is added; a known name on the same host only
            // has its settings refreshed; a known name on another host is removed and added again.
            // Only Host is compared, so a port change on the same host takes the refresh path.
            if (_allFunds.TryGetValue(fund.FundName, out allFund) == false)
            {
                // 如果 FundName還不存在 -> 要處理 Add Fund and Run /////////////////////////////////
                AddFund(fund);
            }
            else
            {
                // 如果 FundName 已存在
                if (fund.Host == allFund.Host)
                {
                    // Host 不變 -> 要處理 Refresh Params
                    if (fund.IsEquals(allFund) == false)
                    {
                        // Settings are copied into the stored instance rather than replacing it,
                        // so the object already held in the client's Funds keeps its identity and
                        // its Client link.
                        fund.CopyTo(allFund);
                        if (allFund.Client.Connected())
                        {
                            // A client that is not connected at this moment is sent nothing, so
                            // the refreshed settings reach the host only if it is already
                            // connected.
                            SendFundInfo(allFund);
                        }
                    }
                }
                else
                {
                    // Host 已改變 -> 要處理 Remove Fund | Add Fund and Run ////////////////////////
                    RemoveFund(allFund);
                    // RemoveFund runs first so that the old client gets the stop notice and the
                    // name leaves the registry. Otherwise the TryAdd inside AddFund would keep the
                    // old entry.
                    AddFund(fund);
                }
            }
        }

        // 方法 - 公告 - 封裝 複合 ConnectAdd 批次
        public void ConnectAdd(List<FeFund> funds)
        {
            // Funds are handled one at a time in list order. Two entries with the same FundName
            // end up with the later entry's host and settings.
            foreach (FeFund fund in funds)
            {
                ConnectAdd(fund);
            }
        }

        /// <summary>
        /// 只有step1使用，當連線一個port時，此方法會取得回傳
        /// </summary>
        public bool ConnectOne(string host, int port)
        {
            // 做client
            var client = new FeTcpClient(host, port);
            // Callbacks are wired before connecting, so the connect callback raised during
            // AsyncConnect already reaches the owner.
            client.DoConnect = new DoConnectDelegate(ProcConnect);
            client.DoReceive = new DoReceiveDelegate(ProcReceive);
            client.DoException = new DoExceptionDelegate(ProcException);
            client.DoDebugShow = new DoDebugShow(ProcDebugShow);
            // Connects here (waiting up to a second), so Connected() below tells whether the host
            // answered.
            client.AsyncConnect();

            //檢查連線狀態並回傳
            if (client.Connected() == false) { return false; }

            // 只有成功連線時才會加入
            TryAdd(host, client);
            // A client that fails to connect is simply dropped. For a host already in the
            // dictionary, TryAdd keeps the existing client, yet true is still returned.
            return true;
        }

        // 方法 - 公告 - 連線初始批次 
        public void ConnectInit(List<FeFund> funds)
        {
            foreach (FeFund fund in funds)
            {
                // Unlike ConnectAdd, nothing is compared here. A FundName already in the registry
                // stays unchanged there, although the new fund object is still attached to its
                // host's client.
                AddFund(fund);
            }
        }


        // 方法 - 公告 - Add/Run Fund
        private void AddFund(FeFund fund)
        {
            //-------------------所有Client之Fund集合(非連線狀態下)----------
            _allFunds.TryAdd(fund.FundName, fund);

            // 查看該 Host 是否已經存在，若不存在則需要新增一筆
            FeTcpClient client;
            // A new host gets a client that is only registered here. Whoever handles DoSend,
            // raised last once the client is in the dictionary, starts the connection.
            if (TryGetValue(fund.Host, out client) == false)
            {
                //--------------------client連接------------
                client = new FeTcpClient(fund.Host, fund.Port);
                client.DoConnect = new DoConnectDelegate(ProcConnect);
                client.DoReceive = new DoReceiveDelegate(ProcReceive);
                client.DoException = new DoExceptionDelegate(ProcException);
                client.DoDebugShow = new DoDebugShow(ProcDebugShow);
                //----------------client的fund設定-------------
                fund.Client = client;
                //-------------------跟該client一樣的帳戶在帳戶集合中做設定-----
                client.Funds.TryAdd(fund.FundName, fund);
                // 加入 Clients
                TryAdd(fund.Host, client);

                // 觸發連線
                ProcSend();
            }
            else
            {
                // 注意：因為可能與前一個 port 重用，所以一定要重建資訊
                fund.Client = client;
                // If this client already holds a fund under the same name, TryAdd keeps that one,
                // and the new object is linked only one way, through its Client property.
                client.Funds.TryAdd(fund.FundName, fund);

                // 通知後台設定 (有normal才需要，後台程式有初始normal時不用特別初始)
                if (client.Connected())
                {
                    // A connected client is told about the fund at once; a client that is not
                    // connected yet sends nothing here.
                    SendFundInfo(fund);
                }
            }
        }

        // 方法 - 公告 - UnRun/Remove fund
        private void RemoveFund(FeFund fund)
        {
            // The stop notice below is sent through fund.Client, so the link is cleared only at
            // the end. The client itself stays in the dictionary even when its last fund is
            // removed.
            FeTcpClient client = fund.Client;

            // 從 帳戶集合中刪除帳戶
            FeFund oldF;
            client.Funds.TryRemove(fund.FundName, out oldF);

            // 從 全部的帳戶集合 中刪除帳戶
            _allFunds.TryRemove(fund.FundName, out oldF);

            // 發送關閉帳戶通知
            SendFundIsRun(fund, false);

            fund.Client = null;
        }

        // 方法 - 公告 - 傳送帳戶資訊
        private void SendFundInfo(FeFund fund)
        {
            // Builds the full settings message for one fund. Dictionary.Add throws on a repeated
            // key, so a prefixed Params key must not equal any of the fixed keys.
            Dictionary<string, string> paraList = new Dictionary<string, string>();
            paraList.Clear();
            paraList.Add(FeData.TypaKind, FeData.TypeBFInfoRe);
            paraList.Add(FeData.TrdFund, fund.FundName);
            paraList.Add(FeData.TrdBroker, fund.BrokerName);
            paraList.Add(FeData.TrdSoft, fund.SoftName);
            paraList.Add(FeData.TrdExe, fund.ExeName);
            paraList.Add(FeData.TypeBFUpdate, FeData.TypeTrue);
            paraList.Add(FeData.TrdTargetFund, fund.TargetFundName);
            paraList.Add(FeData.TrdTargetAsset, fund.TargetAssetName);
            paraList.Add(FeData.TrdTargetCombi, fund.TargetCombiName);
            foreach (KeyValuePair<string, string> item in fund.Params)
            {
                // Each custom parameter is sent under TypeBefore plus its own key; for example, a
                // key "x" goes out as TypeBefore + "x".
                paraList.Add(FeData.TypeBefore + item.Key, item.Value);
            }
            // The message always ends with the run flag set to false.
            paraList.Add(FeData.TypeBFIsRun, FeData.TypeFalse);

            string data;

            // Send Data
            FeMake.ParamsToData(paraList, out data, FeData.CutChar);
            // AsyncSend only logs and returns when the socket is not connected.
            fund.Client.AsyncSend(data);
        }

        // 方法 - 公告 - 傳送帳戶執行狀況
        private void SendFundIsRun(FeFund fund, bool isRun)
        {
            Dictionary<string, string> paraList = new Dictionary<string, string>();
            paraList.Clear();
            // Short message carrying only the fund name and its run flag, encoded the same way as
            // SendFundInfo.
            paraList.Add(FeData.TypaKind, FeData.TypeBFIsRun);
            paraList.Add(FeData.TrdFund, fund.FundName);
            paraList.Add(FeData.TypeBFIsRun, (isRun ? FeData.TypeTrue : FeData.TypeFalse));

            string data;

            // Send Data
            FeMake.ParamsToData(paraList, out data, FeData.CutChar);
            fund.Client.AsyncSend(data);
        }

        // 方法 - 公告 - 連線成功
        private void ProcConnect(FeTcpClient client)
        {
            // Each Proc method forwards to the owner's delegate if one is set and otherwise drops
            // the event. They are called from inside the client's asynchronous socket callbacks.
            if (_doConnect != null)
            {
                _doConnect(client);
            }
        }

        // 方法 - 公告 - 收到資料
        private void ProcReceive(FeTcpClient client)
        {
            if (_doReceive != null)
            {
                _doReceive(client);
            }
        }

        // 方法 - 公告 - 例外處理
        private void ProcException(string msg, Exception ex)
        {
            if (_doException != null)
            {
                _doException(msg, ex);
            }
        }

        // 方法 - 公告 - 除錯顯示
        private void ProcDebugShow(string kind, string name, string func, string msg)
        {
            if (_doDebugShow != null)
            {
                _doDebugShow(kind, name, func, msg);
            }
        }

        // 方法 - 公告 - 處理送出
        private void ProcSend()
        {
            if (_doSend != null)
            {
                // With no DoSend handler set, a new host's client is created and stored but never
                // connected by this class.
                _doSend();
            }
        }
    }
}
