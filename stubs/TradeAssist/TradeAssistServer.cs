// Stand-in for the trade assistant (自动委托) peer of 011's FeDaemon/FeTcpClient: a TCP listener
// speaking the client's protocol. Text is UTF-16LE; a message is key=value pairs joined by '&' and
// ended by '|' (the client also ends its SetFund replies with ';' and its register line with a line
// break). It answers as the client expects:
//   client registers (fe=regist&name=...)   -> Action=Connected|
//   Action=SetFund;                          -> Action=SetFund|   (asks for the fund settings)
//   Action=SetFund&FundName=...;  (each fund) -> kept as the fund's settings
//   Action=Finished;                         -> Action=FinishedSetFund&FundName=<fund>&Host=<host>| for each fund
//   Action=SendIns&...&BatchSerialNo=..|     -> Action=ReceiveIns&BatchSerialNo=<batch>&FundName=<fund>|
//   Action=Ping|, Action=IsRun|, fund info   -> kept, no answer
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TradeAssist
{
    public class TradeAssistServer
    {
        private readonly IPAddress _host;
        private readonly int _port;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly List<Dictionary<string, string>> _received = new List<Dictionary<string, string>>();
        private readonly Dictionary<string, Dictionary<string, string>> _funds = new Dictionary<string, Dictionary<string, string>>();
        private readonly ManualResetEvent _done = new ManualResetEvent(false);
        private TcpListener _listener;
        private bool _hadClient;

        public TradeAssistServer(IPAddress host, int port)
        {
            _host = host;
            _port = port;
            Log = s => { };
        }

        /// <summary>Where the server writes what it does.</summary>
        public Action<string> Log { get; set; }

        /// <summary>The port it listens on (the one the system chose when asked for 0).</summary>
        public int Port
        {
            get { return _listener == null ? _port : ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>The messages received so far, parsed.</summary>
        public List<Dictionary<string, string>> Received
        {
            get { lock (_received) return _received.ToList(); }
        }

        /// <summary>The funds whose settings the clients sent, by fund name.</summary>
        public List<string> Funds
        {
            get { lock (_funds) return _funds.Keys.ToList(); }
        }

        public void Start()
        {
            _listener = new TcpListener(_host, _port);
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "TradeAssist.Accept" }.Start();
        }

        public void Stop()
        {
            _done.Set();
            if (_listener != null) _listener.Stop();
            lock (_clients)
            {
                foreach (var client in _clients) client.Close();
                _clients.Clear();
            }
        }

        /// <summary>Waits until the last client has left, or none came within idle.</summary>
        public void WaitUntilDone(TimeSpan idle)
        {
            if (!_done.WaitOne(idle) && !_hadClient) return;
            _done.WaitOne();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    lock (_clients)
                    {
                        _clients.Add(client);
                        _hadClient = true;
                    }
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "TradeAssist.Client" }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var bytes = new List<byte>();
            var text = new StringBuilder();
            var buffer = new byte[4096];
            try
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    bytes.AddRange(buffer.Take(read));
                    int whole = bytes.Count - bytes.Count % 2;
                    text.Append(Encoding.Unicode.GetString(bytes.Take(whole).ToArray()));
                    bytes.RemoveRange(0, whole);
                    string pending = text.ToString();
                    int end;
                    while ((end = pending.IndexOfAny(new[] { '|', ';', '\n' })) >= 0)
                    {
                        string message = pending.Substring(0, end).Trim('\r', '\n');
                        pending = pending.Substring(end + 1);
                        if (message.Length > 0) Handle(client, message);
                    }
                    text.Clear().Append(pending);
                }
            }
            catch (Exception ex)
            {
                Log("连接异常：" + ex.Message);
            }
            finally
            {
                client.Close();
                lock (_clients)
                {
                    _clients.Remove(client);
                    if (_clients.Count == 0) _done.Set();
                }
            }
        }

        private void Handle(TcpClient client, string message)
        {
            var fields = Parse(message);
            lock (_received) _received.Add(fields);
            Log("收到：" + message);
            string action;
            if (fields.ContainsKey("fe") && fields["fe"] == "regist")
            {
                Send(client, "Action=Connected|");
                return;
            }
            if (!fields.TryGetValue("Action", out action)) return;
            string fund;
            fields.TryGetValue("FundName", out fund);
            switch (action)
            {
                case "SetFund":
                    if (string.IsNullOrEmpty(fund))
                        Send(client, "Action=SetFund|");
                    else
                        lock (_funds) _funds[fund] = fields;
                    break;
                case "Finished":
                    var host = ((IPEndPoint)client.Client.LocalEndPoint).Address.ToString();
                    foreach (var name in Funds)
                        Send(client, "Action=FinishedSetFund&FundName=" + name + "&Host=" + host + "|");
                    break;
                case "SendIns":
                    string batch;
                    fields.TryGetValue("BatchSerialNo", out batch);
                    Send(client, "Action=ReceiveIns&BatchSerialNo=" + batch + "&FundName=" + fund + "|");
                    break;
            }
        }

        private void Send(TcpClient client, string message)
        {
            var bytes = Encoding.Unicode.GetBytes(message);
            lock (client) client.GetStream().Write(bytes, 0, bytes.Length);
            Log("发送：" + message);
        }

        /// <summary>The pairs of a message; a pair without exactly one '=' is left out, the first of a key kept.</summary>
        private static Dictionary<string, string> Parse(string message)
        {
            var fields = new Dictionary<string, string>();
            foreach (var pair in message.Split('&'))
            {
                var kv = pair.Split('=');
                if (kv.Length == 2 && !fields.ContainsKey(kv[0])) fields.Add(kv[0], kv[1]);
            }
            return fields;
        }
    }
}
