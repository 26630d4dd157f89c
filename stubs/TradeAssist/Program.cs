// Stand-in for the trade assistant program (O.WinBizModule.TradeAssist.exe): the client starts it
// with the argument CARD_SUCCESS; it serves on the host and port of its .config until its last
// client leaves (or none came within IdleMinutes), and leaves at once when the port is taken
// (another assistant serves it).
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;

namespace TradeAssist
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var settings = ConfigurationManager.AppSettings;
            var host = IPAddress.Parse(settings["Host"] ?? "127.0.0.1");
            int port = int.Parse(settings["Port"] ?? "6001");
            var idle = TimeSpan.FromMinutes(double.Parse(settings["IdleMinutes"] ?? "10"));
            var server = new TradeAssistServer(host, port);
            server.Log = Console.WriteLine;
            try
            {
                server.Start();
            }
            catch (SocketException ex)
            {
                Console.WriteLine("端口已被占用，退出：" + ex.Message);
                return 1;
            }
            Console.WriteLine("自动委托（替身）在 {0}:{1} 服务", host, server.Port);
            server.WaitUntilDone(idle);
            server.Stop();
            return 0;
        }
    }
}
