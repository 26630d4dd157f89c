/*
 * Wraps one IPv4 TCP socket to a fixed host and port and exchanges UTF-16 text. AsyncConnect
 * starts a connection and waits up to one second; the connect callback then raises DoConnect.
 * AsyncReceive starts a receive loop: each read is decoded and appended to pending text, then cut
 * at every '|' into messages. Each message is parsed into State.Params before DoReceive is raised,
 * and the next read is started. A failed send or receive, or the peer closing, raises DoClose and
 * closes the socket.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace O.Menu.Manage.InsTradeScreen
{
    public class FeTcpClient
    {
        // 私有變數
        private string _host = null;
        private int _port = 0;
        /// <summary>
        /// Each AsyncConnect call replaces this socket, and it is not cleared on close.
        /// </summary>
        private Socket _socket = null;
        /// <summary>
        /// One state object per client, so its buffer and Params are reused by every read and every
        /// parsed message.
        /// </summary>
        private StateObject _state = null;

        // 私有變數 - 接收的資料，因為有可能一次收不完，所以需要字串的加工
        private string _recvData = null;

        // 私有變數 - 解碼器，保留跨次接收被切開的位元組
        private Decoder _decoder = Encoding.Unicode.GetDecoder();

        // 私有變數 - 公告- 連線成功
        private DoConnectDelegate _doConnect = null;

        // 私有變數 - 公告- 接收資料完成
        private DoReceiveDelegate _doReceive = null;

        // 私有變數 - 公告- 連線結束
        private DoCloseDelegate _doClose = null;

        // 私有變數 - 公告- 例外處理
        private DoExceptionDelegate _doException = null;

        // 私有變數 - 公告- 除錯顯示
        private DoDebugShow _doDebugShow = null;

        public FeTcpClient(string host, int port)
        {
            _host = host;
            _port = port;
            // A 1024-byte buffer means each read takes at most 512 UTF-16 code units. Longer
            // messages arrive over several reads and are joined in StickRecvData.
            _state = new StateObject(1024);
            _funds = new ConcurrentDictionary<string, FeFund>();
        }

        // 屬性 - 主機網址
        public string Host { get { return _host; } set { _host = value; } }

        // 屬性 - 狀態物件
        public StateObject State { get { return _state; } set { _state = value; } }

        // 屬性 - 公告事件 - 連線成功
        public DoConnectDelegate DoConnect { get { return _doConnect; } set { _doConnect = value; } }

        // 屬性 - 公告事件 - 接收資料
        public DoReceiveDelegate DoReceive { get { return _doReceive; } set { _doReceive = value; } }

        // 屬性 - 公告事件 - 連線關閉
        public DoCloseDelegate DoClose { get { return _doClose; } set { _doClose = value; } }

        // 屬性 - 公告事件 - 例外處理
        public DoExceptionDelegate DoException { get { return _doException; } set { _doException = value; } }

        // 屬性 - 公告事件 - 除錯顯示
        public DoDebugShow DoDebugShow { get { return _doDebugShow; } set { _doDebugShow = value; } }

        // 屬性 - 帳戶集合
        private ConcurrentDictionary<string, FeFund> _funds = null;
        public ConcurrentDictionary<string, FeFund> Funds { get { return _funds; } }

        /// <summary>
        /// 【外部方法】連線狀態
        /// </summary>
        public bool Connected()
        {
            // The socket is null until the first AsyncConnect, so Connected can be asked before
            // any attempt.
            if (_socket == null) { return false;  }
            return _socket.Connected;
        }

        /// <summary>
        /// 【外部方法】非同步 - 連線操作
        /// </summary>
        public bool AsyncConnect()
        {
            var ipType = AddressFamily.InterNetwork;
            var proType = ProtocolType.Tcp;
            var sockType = SocketType.Stream;
            // Creates a new socket on each call and replaces the field. The previous socket, if
            // any, is not closed here.
            _socket = new Socket(ipType, sockType, proType);

            // 方法：使用[透過字串]方式取得 ip address- 注意：要求為純IP，沒做DNS動態取得IP動作
            var ipAddress = IPAddress.Parse(_host);

            // 取得端點
            var ipEndpoint = new IPEndPoint(ipAddress, _port);

            // 開始連線
            var ln = _socket.BeginConnect(ipEndpoint, new AsyncCallback(AsyncCallbackConnect), _socket);

            // 判斷等待 (1000 -> 1秒) 看是否還沒連上
            if (ln.AsyncWaitHandle.WaitOne(1000) == false)
            {
                // WaitOne returns false when the attempt has not finished within 1000 ms. The
                // socket is then closed, which ends the pending attempt, and false is returned.
                _socket.Close();
                ProcDebugShow("MSG", "AsyncConnect", "連線逾時");
                return false;
            }

            // The wait handle is signalled when the attempt completes either way, so true only
            // means it finished in time. Success or refusal shows up in AsyncCallbackConnect and
            // in Connected().
            ProcDebugShow("MSG", "AsyncConnect", _socket.Handle.ToString() + "連線成功");
            return true;
        }

        /// <summary>
        /// 【外部方法】非同步 - 接收資料處理
        /// </summary>
        public void AsyncReceive()
        {
            // 判斷連線狀態 - 堪用
            if (_socket.Connected == false)
            {
                // Receiving needs an open connection; in that case the call returns without
                // starting a read.
                ProcDebugShow("MSG", "AsyncReceive", _socket.Handle.ToString() + "尚未連線不可讀資料");
                return;
            }

            try
            {
                // 傳遞資料的方式
                var socketFlags = SocketFlags.None;

                //說明：接收資料時使用非同步，因資料會堆積在_state.Buffer裡要主動去取，所以不宣告返回值，以getData方式取得
                //因為包含type,data兩部分，所以資料的解析合併到getData一起處理
                _socket.BeginReceive(_state.Buffer, 0, _state.Size, socketFlags, new AsyncCallback(AsyncCallbackReceive), _socket);

            }
            catch (Exception ex)
            {
                // BeginReceive errors are reported, but they do not close the client or raise
                // DoClose.
                ProcException("AsyncReceive", ex);
                ProcDebugShow("ERR", "AsyncReceive", _socket.Handle.ToString() + "讀資料失敗：" + ex.ToString());
            }
        }

        /// <summary>
        /// 【外部方法】非同步 - 送出資料 - 送出的資料是由type+data兩大部分組成
        /// </summary>
        /// <param name="data">想要送出的資料</param>
        public void AsyncSend(string data)
        {
            // 判斷連線狀態 - 堪用
            if (_socket.Connected == false)
            {
                ProcDebugShow("MSG", "AsyncSend", _socket.Handle.ToString() + "尚未連線不可讀資料");
                return;
            }

            // 資料轉換
            byte[] bytes = Encoding.Unicode.GetBytes(data);

            // 開始送出資料
            try
            {
                // 傳遞資料的方式
                var socketFlags = SocketFlags.None;
                // AsyncCallbackSend handles completion, and a failure found there closes the whole
                // connection.
                _socket.BeginSend(bytes, 0, bytes.Length, socketFlags, new AsyncCallback(AsyncCallbackSend), _socket);
            }
            catch (Exception ex)
            {
                ProcException("AsyncReceive", ex);
                ProcDebugShow("ERR", "AsyncSend", _socket.Handle.ToString() + "送資料失敗：" + ex.ToString());
                return;
            }
            // Logged once the send has been started, before it is known to have completed.
            ProcDebugShow("MSG", "AsyncSend", _socket.Handle.ToString() + "送資料成功：" + data);
        }

        // 方法 - 中斷
        public void Disconnect()
        {
            // 如果沒有creat就回傳
            if (_socket == null || _socket.Connected == false)
            {
                // With no socket, or no connection, only a message is logged. Otherwise DoClose is
                // raised before shutdown, so handlers still see the client as connected.
                ProcDebugShow("MSG", "Disconnect", "連線尚未開始，無需作任何動作");
                return;
            }

            // 作 Close proc
            ProcClose(_socket);

       
            //先關閉send及receive其中一者，執行到此_socket狀態為DefaultParse的關閉方式，若此時接收或寫入則會產生錯誤的例外
            _socket.Shutdown(SocketShutdown.Both);
          
            //socket關閉，此時_socket的狀態為ConnectFailed
            _socket.Close();
        }

        /// <summary>
        /// 【非同步】 - 非同步函數 - 成功連線的回呼
        /// </summary>
        private void AsyncCallbackConnect(IAsyncResult ar)
        {
            // 由IAsyncResult 取得 socket
            Socket socket = (Socket)ar.AsyncState;

            // 增加排程 - 因為是非同步，所以模仿async/await作一半，這樣可以完成完整的非同步
            try
            {
                // 結束連線
                socket.EndConnect(ar);
            }
            catch (Exception ex)
            {
                // EndConnect throws when the attempt was refused or the socket was closed by the
                // timeout path in AsyncConnect. The error is reported and DoConnect is not raised.
                ProcException("AsyncCallbackConnect", ex);
                ProcDebugShow("ERR", "AsyncCallbackConnect", socket.Handle.ToString() + "增加排程失敗:" + ex.ToString());
                return;
            }
            ProcDebugShow("MSG", "AsyncConnect", socket.Handle.ToString() + "連線成功");

            // 公告 - 連線成功
            if (_doConnect != null)
            {
                // Raised from the socket callback, so DoConnect can fire before or after
                // AsyncConnect returns.
                _doConnect(this);
            }
        }

        /// <summary>
        /// 【非同步】 - 非同步函數 - 接收資料完成的回呼
        /// </summary>
        private void AsyncCallbackReceive(IAsyncResult ar)
        {
            // 由IAsyncResult 取得 socket
            Socket socket = (Socket)ar.AsyncState;

            // 檢查連線狀態
            if (socket.Connected == false) { return; }

            // 整個接收資料結果
            int recv = 0;

            // 增加排程 - 因為是非同步，所以模仿async/await作一半，這樣可以完成完整的非同步
            try
            {
                // 結束接收
                recv = socket.EndReceive(ar);
            }
            catch (Exception ex)
            {
                // 作 Close proc
                ProcClose(socket);

                //先關閉send及receive其中一者，執行到此_socket狀態為DefaultParse的關閉方式，若此時接收或寫入則會產生錯誤的例外
                try { socket.Shutdown(SocketShutdown.Both); } catch (SocketException) { } catch (ObjectDisposedException) { }

                //socket關閉，此時_socket的狀態為ConnectFailed
                socket.Close();

                // 處理例外
                ProcException("AsyncCallbackReceive", ex);
                // A failed read ends the loop. DoClose is raised first, Shutdown errors are
                // ignored, the socket is closed, and the exception is reported last.
                ProcDebugShow("ERR", "AsyncCallbackReceive", "增加排程失敗結束當次連線:" + ex.ToString());
                return;
            }

            // 判斷收到資料
            if (recv <= 0)
            {
                // 作 Close proc
                ProcClose(socket);

                //先關閉send及receive其中一者，執行到此_socket狀態為DefaultParse的關閉方式，若此時接收或寫入則會產生錯誤的例外
                socket.Shutdown(SocketShutdown.Both);

                //socket關閉，此時_socket的狀態為ConnectFailed
                socket.Close();
                // A count of zero means the peer closed the connection. The client closes its own
                // side, raises DoClose, and starts no further read.
                ProcDebugShow("MSG", "AsyncCallbackReceive", "收到資料異常結束當次連線");
                return;
            }
            // 資料轉換
            char[] recvChars = new char[_decoder.GetCharCount(_state.Buffer, 0, recv)];
            // The decoder keeps a trailing odd byte for the next read: with recv = 5, two
            // characters come out now and the fifth byte waits for the next one. GetCharCount does
            // not change the decoder's state, so the array fits exactly what GetChars returns.
            int charCount = _decoder.GetChars(_state.Buffer, 0, recv, recvChars, 0);
            string recvStr = new string(recvChars, 0, charCount);

            // 列印
            ProcDebugShow("MSG", "AsyncCallbackReceive", socket.Handle.ToString() + "送資料成功：" + recvStr);

            // 黏合
            StickRecvData(recvStr);

            // 再次接收資料
            AsyncReceive();
        }

        /// <summary>
        /// 【非同步】 - 非同步函數 - 送出完成的回呼
        /// </summary>
        private void AsyncCallbackSend(IAsyncResult ar)
        {
            // 由IAsyncResult 取得 socket
            Socket socket = (Socket)ar.AsyncState;

            // 增加排程 - 因為是非同步，所以模仿async/await作一半，這樣可以完成完整的非同步
            try
            {
                // 結束送出
                socket.EndSend(ar);
            }
            catch (Exception ex)
            {
                // 作 Close proc
                ProcClose(socket);

                //先關閉send及receive其中一者，執行到此_socket狀態為DefaultParse的關閉方式，若此時接收或寫入則會產生錯誤的例外
                try { socket.Shutdown(SocketShutdown.Both); } catch (SocketException) { } catch (ObjectDisposedException) { }

                //socket關閉，此時_socket的狀態為ConnectFailed
                socket.Close();

                // A failed send closes the whole connection, in both directions, by the same
                // sequence as a failed receive.
                ProcException("AsyncCallbackSend", ex);
                ProcDebugShow("ERR", "AsyncCallbackSend", "增加排程失敗結束當次連線:" + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// 公告：連線關閉
        /// </summary>
        private void ProcClose(Socket socket)
        {
            // 公告
            if (_doClose != null)
            {
                // The socket argument is not used: DoClose always receives this client.
                _doClose(this);
            }
        }

        /// <summary>
        /// 公告：處理例外
        /// </summary>
        private void ProcException(string msg, Exception ex)
        {
            // 公告 
            if (_doException != null)
            {
                _doException(msg, ex);
            }
        }

        // 方法 - 公告 - 封裝 DebugShow
        private void ProcDebugShow(string kind, string func, string msg)
        {
            if (_doDebugShow != null)
            {
                // The runtime class name is passed as the name argument, so a subclass reports its
                // own name.
                var type = this.GetType();
                var proName = type.Name;
                _doDebugShow(kind, proName, func, msg);
            }
        }

        /// <summary>
        /// 資料黏合，每次接收資料都判斷是否有|，有的話則擷取資料再透過參數轉換成Dictionary丟出
        /// 轉換成Dictionary是為了與主控端的Dictionary做判斷分析，有如態度領取狀態為1則接收此資料
        /// </summary>
        private void StickRecvData(string data)
        {
            // TCP can split or join messages, so partial text is kept until a '|' arrives. For
            // example, "a=1|b=" raises one message "a=1" and keeps "b=" for the next read. A
            // UTF-16 character split across two reads is completed by the decoder on the next read.
            _recvData += data;
            String stickData;
            int cutStart = _recvData.IndexOf('|');
            while (cutStart >= 0)
            {
                // 取得每一段資料
                stickData = _recvData.Substring(0, cutStart);

                // 裝資料到 State 的透明區
                FeMake.DataToParams(stickData, _state.Params, "");
                // Data is rebuilt with FeData.CutChar on the end so it has the shape ParamsToData
                // produces. The '|' itself was already cut off by Substring.
                _state.Data = stickData + FeData.CutChar;

                // 公告收到資料
                if (_doReceive != null)
                {
                    // Params and Data are overwritten by the next message in the same read, so a
                    // DoReceive handler must copy what it needs before returning.
                    _doReceive(this);
                }

                // 裁切
                _recvData = _recvData.Substring(cutStart + 1, _recvData.Length - (cutStart + 1));
                // Text after the last '|' stays pending. Two adjacent '|' still raise DoReceive
                // once for the empty message between them, with Params empty.
                cutStart = _recvData.IndexOf('|');
            }
        }
    }

}
