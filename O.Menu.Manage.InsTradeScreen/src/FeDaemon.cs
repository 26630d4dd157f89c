/*
 * Runs a background send thread that delivers messages to TCP clients looked up by host, and pairs
 * replies with the callers waiting for them. Send and Post stamp each message with a PROTO_ID,
 * queue it and signal _hSend. The thread drains the queue, reconnects clients that have funds, and
 * registers nonzero ids in _dictSend before sending. DoReceive, called by the clients, uses a
 * reply's id to release the waiting SendObject and hands zero or missing ids to DoOtherReceive.
 * Stop joins the thread that Start created.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;

namespace O.Menu.Manage.InsTradeScreen
{
	#region FeDaemon

	public class FeDaemon
	{
		#region constructor

		/// <summary>
		/// Routes the clients' connect, receive, send, exception and debug callbacks into this
		/// object. _hSend is auto-reset, so one Set wakes the thread once, while _hStop is
		/// manual-reset, so it stays signalled.
		/// </summary>
		public FeDaemon()
		{
			_clients = new FeClients();
			_clients.DoConnect = DoConnect;
			_clients.DoReceive = DoReceive;
			_clients.DoException = ProcException;
			_clients.DoDebugShow = ProcDebugShow;
			_clients.DoSend = DoSend;

			_hStop = new EventWaitHandle(false, EventResetMode.ManualReset);
			_hSend = new EventWaitHandle(false, EventResetMode.AutoReset);
			_queSend = new ConcurrentQueue<SendObject>();
			_dictSend = new ConcurrentDictionary<uint, SendObject>();
			_params = new Dictionary<string, string>();

			_allFunds = new ConcurrentDictionary<string, FeFund>();
		}

		#endregion

		#region properties

		public FeClients Clients
		{
			get { return _clients; }
			set { _clients = value; }
		}

		public DoReceiveDelegate DoOtherReceive
		{
			get { return _doOtherReceive; }
			set { _doOtherReceive = value; }
		}

		public DoExceptionDelegate DoException
		{
			get { return _doException; }
			set { _doException = value; }
		}

		public DoDebugShow DoDebugShow
		{
			get { return _doDebugShow; }
			set { _doDebugShow = value; }
		}

		#endregion

		#region public

		/// <summary>
		/// Opens a connection only when no client exists for the host yet, then posts a ping; it
		/// returns false only when that first connection fails.
		/// </summary>
		public bool ConnectTest(FeFund fund, bool isShake)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(fund.Host, out client))
			{
				if(!_clients.ConnectOne(fund.Host, fund.Port))
					return false;
			}

			SendTest(fund, isShake);
			return true;
		}

		/// <summary>
		/// Post gives the ping id 0, so any answer is not matched to a waiter and goes to
		/// DoOtherReceive.
		/// </summary>
		void SendTest(FeFund fund, bool isShake)
		{
			Dictionary<string, string> paramList = new Dictionary<string, string>();

			paramList.Clear();
			paramList.Add(STR.ACTION, STR.PING);
			paramList.Add(STR.FUND_NAME, fund.FundName);
			paramList.Add(STR.FUND_BROKER, fund.BrokerName);
			paramList.Add(STR.FUND_SOFT, fund.SoftName);
			paramList.Add(STR.FUND_EXE, fund.ExeName);
			paramList.Add(STR.FUND_SHAKE, isShake ? STR.YES : STR.NO);

			Post(fund.Host, paramList);
		}

		/// <summary>
		/// 后台发送线程启动函数
		/// </summary>
		public void Start()
		{
			_hStop.Reset();
			threadSendStart();
		}

		/// <summary>
		/// 后台发送线程停止函数
		/// </summary>
		public void Stop()
		{
			// Requires Start to have created _thread; the join returns after the thread has
			// disconnected every client.
			_hStop.Set();
			_thread.Join();
		}

		public bool GetConnected(string ip)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(ip, out client))
				return false;

			return client.Connected();
		}

		public string Send(string ip, string data, int timeout = 5000)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(ip, out client))
				return "error:send for host:" + ip + " not exist!";

			// The id is the millisecond tick count, and it is the key the reply must echo for
			// DoReceive to find this request.
			uint id = GetTickCount();
			// Each call parses into its own dictionary, so calls do not share fields.
			Dictionary<string, string> sendParams = new Dictionary<string, string>();
			FeMake.DataToParams(data, sendParams);
			FeMake.CoverAdd(sendParams, CfgColKey.PROTO_ID, id.ToString());
			FeMake.ParamsToData(sendParams, out data);

			SendObject so = new SendObject();
			so.Client = client;
			so.Id = id;
			so.DataSend = data;

			_queSend.Enqueue(so);
			_hSend.Set();
			// If the thread dropped the item or no reply came in time, the entry is removed so
			// that a late reply is discarded by DoReceive.
			if (!so.WaitEvent(timeout))
			{
				_dictSend.TryRemove(so.Id, out so);
				return "error:connect timeout!(" + timeout.ToString() + ")";
			}

			return so.DataRecv;
		}

		/// <summary>
		/// Writes the id into the caller's dictionary and returns that same instance, with
		/// RET_ERROR and RET_MSG added on failure or the reply fields merged in on success.
		/// </summary>
		public Dictionary<string, string> Send(string ip, Dictionary<string, string> paramList, int timeout = 5000)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(ip, out client))
			{
				paramList.Add(STR.RET_ERROR, STR.CONNECT);
				paramList.Add(STR.RET_MSG, "error:send for host:" + ip + " not exist!");
				return paramList;
			}

			uint id = GetTickCount();
			FeMake.CoverAdd(paramList, CfgColKey.PROTO_ID, id.ToString());
			string data; FeMake.ParamsToData(paramList, out data);

			SendObject so = new SendObject();
			so.Client = client;
			so.Id = id;
			so.DataSend = data;

			_queSend.Enqueue(so);
			_hSend.Set();
			if (!so.WaitEvent(timeout))
			{
				_dictSend.TryRemove(so.Id, out so);
				paramList.Add(STR.RET_ERROR, STR.CONNECT);
				paramList.Add(STR.RET_MSG, "error:connect timeout!(" + timeout.ToString() + ")");
				return paramList;
			}

			FeMake.DataToParams(so.DataRecv, paramList);
			return paramList;
		}

		public void Post(string ip, string data)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(ip, out client))
				return;

			uint id = 0;
			Dictionary<string, string> sendParams = new Dictionary<string, string>();
			FeMake.DataToParams(data, sendParams);
			FeMake.CoverAdd(sendParams, CfgColKey.PROTO_ID, id.ToString());
			FeMake.ParamsToData(sendParams, out data);

			SendObject so = new SendObject();
			so.Client = client;
			so.Id = id;
			so.DataSend = data;

			_queSend.Enqueue(so);
			_hSend.Set();
		}

		public void Post(string ip, Dictionary<string, string> paramList)
		{
			FeTcpClient client;

			if (!_clients.TryGetValue(ip, out client))
				return;

			uint id = 0;
			FeMake.CoverAdd(paramList, CfgColKey.PROTO_ID, id.ToString());
			string data; FeMake.ParamsToData(paramList, out data);

			SendObject so = new SendObject();
			so.Client = client;
			so.Id = id;
			so.DataSend = data;

			_queSend.Enqueue(so);
			_hSend.Set();
		}

		#endregion

		#region private

		/// <summary>
		/// Called by the clients to wake the send thread so it drains the queue again.
		/// </summary>
		void DoSend()
		{
			_hSend.Set();
		}

		/// <summary>
		/// Runs when a client connects: receiving is started first, then the registration line is
		/// sent.
		/// </summary>
		void DoConnect(FeTcpClient client)
		{
			client.AsyncReceive();
			client.AsyncSend(string.Format("fe=regist&name={0}\r\n", STR.NAME));
		}

		void DoReceive(FeTcpClient client)
		{
			string idStr;
			uint id;

			// Only a parseable nonzero id counts as a reply to Send; a Post echo or a missing id
			// goes to DoOtherReceive.
			if (client.State.Params.TryGetValue(CfgColKey.PROTO_ID, out idStr) && uint.TryParse(idStr, out id) && id != 0)
			{
				SendObject so;
				// The entry is gone when the caller already timed out or the id was never
				// registered, and the reply is then dropped.
				if (!_dictSend.TryRemove(id, out so))
					return;

				so.DataRecv = client.State.Data;
				so.SetEvent();
			}
			else
			{
				if (_doOtherReceive != null)
					_doOtherReceive(client);
			}
		}

		/// <summary>
		/// 启动后台发送线程的函数
		/// </summary>
		void threadSendStart()
		{
			_thread = new Thread(() => { threadSendPorc(); });
			_thread.IsBackground = true;
			_thread.Name = string.Format("FeSend");
			_thread.Start();
		}

		/// <summary>
		/// 后台发送线程处理函数
		/// </summary>
		void threadSendPorc()
		{
			int i;
			const int EVENT_STOP = 0;
			const int EVENT_SEND = 1;
			// WaitAny returns WaitHandle.WaitTimeout, which is 258, when neither handle fires
			// within 5000 ms, so the reconnect branch runs after each idle 5 seconds.
			const int EVENT_SHAKE = 258;
			WaitHandle[] whAll = new WaitHandle[]
        	{
        		_hStop,
        		_hSend
        	};

			#region 连接尚未注册的

			// At startup, connects every disconnected client that has at least one fund.
			foreach (var pair in _clients)
			{
				if (!pair.Value.Connected() && pair.Value.Funds.Count > 0)
					pair.Value.AsyncConnect();
			}

			#endregion

			SendObject so;
			while (true)
			{
				i = WaitHandle.WaitAny(whAll, 5000);

				#region 停止线程

				if (i == EVENT_STOP)
					break;

				#endregion

				#region 定时唤醒

				if (i == EVENT_SHAKE)
				{
					foreach (var pair in _clients)
					{
						if (!pair.Value.Connected() && pair.Value.Funds.Count > 0)
							pair.Value.AsyncConnect();
					}
				}

				#endregion

				#region 处理发送

				if (i == EVENT_SEND)
				{
					while (true)
					{
						if (!_queSend.TryDequeue(out so))
							break;

						if (!so.Client.Connected() && so.Client.Funds.Count > 0)
						{
							// If reconnecting fails, the item is dropped and a Send waiting on it
							// times out.
							if (!so.Client.AsyncConnect())
								continue;
						}

						// Registered before AsyncSend so that a fast reply finds its waiter.
						if (so.Id > 0)
							_dictSend.TryAdd(so.Id, so);

						so.Client.AsyncSend(so.DataSend);
					}

					_hSend.Reset();
				}

				#endregion
			}

			#region 关断所有的客户端

			// Runs once the stop event breaks the loop, so Stop returns only after the clients are
			// disconnected.
			foreach (var pair in _clients)
			{
				pair.Value.Disconnect();
			}

			#endregion
		}

		void ProcException(string msg, Exception ex)
		{
			if (_doException != null)
				_doException(msg, ex);
		}

		void ProcDebugShow(string kind, string name, string func, string msg)
		{
			if (_doDebugShow != null)
				_doDebugShow(kind, name, func, msg);
		}

		#endregion

		#region DllImport

		/// <summary>
		/// GetTickCount returns milliseconds since system start as a 32-bit value that wraps after
		/// about 49.7 days.
		/// </summary>
		[DllImport("kernel32")] private static extern uint GetTickCount();

		#endregion


		#region members

		FeClients _clients;
		EventWaitHandle _hStop;
		EventWaitHandle _hSend;
		ConcurrentQueue<SendObject> _queSend;
		/// <summary>
		/// Maps a request id to the SendObject awaiting its reply; the send thread fills it, and
		/// DoReceive or a timeout empties it.
		/// </summary>
		ConcurrentDictionary<uint, SendObject> _dictSend;
		Thread _thread;
		Dictionary<string, string> _params;

		DoReceiveDelegate _doOtherReceive;
		DoExceptionDelegate _doException;
		DoDebugShow _doDebugShow;

		ConcurrentDictionary<string, FeFund> _allFunds;

		#endregion
	}

	#endregion
}
