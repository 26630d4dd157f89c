/*
 * Runs once at start, in a fixed order. It builds the session from the settings and registers it
 * and the context services in GContext. It checks the server address and connects. Then it
 * registers the logic-service controllers and loads the caches. The session is registered first
 * because Caches.Load and the cache loaders read it through GContext.Get<IAppSession>. The
 * connection is made before Caches.Load because every cache reads its tables through
 * CacheLoader.LoadTable. Any exception stops the start, leaving only the services registered so
 * far.
 */
using O.BizCommon.H5Service;
using O.Common.LogicServiceOP;
using O.Common.Thread;
using System;
using System.Collections.Specialized;
using System.Globalization;
using HSUCF.Core;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceDE;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceFIX;
using O.Common.LogicServiceOP;

namespace O.Client
{
    /// <summary>
    /// The host's part at start: the session (sign-in stand-in), the context services that
    /// GContext hands out, and the connection to the trading server.
    /// </summary>
    public static class ClientStartup
    {
        /// <summary>
        /// The only address form Connect accepts. It is compared without regard to case.
        /// </summary>
        public const string InProcessServer = "inproc://";

        public static void Initialize(NameValueCollection settings, string workingPath)
        {
            // int.Parse throws if CompanyId or OperatorNo is missing or not a number. A missing
            // CombiEnable counts as false.
            var session = new AppSession
            {
                OperatorInfo = new OperatorInfo
                {
                    CompanyId = int.Parse(settings["CompanyId"]),
                    OperatorNo = int.Parse(settings["OperatorNo"]),
                    OperatorName = settings["OperatorName"],
                    CombiEnable = bool.Parse(settings["CombiEnable"] ?? "false"),
                },
                BizDate = NewBizDate(settings["BusinessDate"]),
                ServerAddress = settings["ServerAddress"],
            };
            GContext.Register<IAppSession>(session);
            GContext.Register<IAppPath>(new AppPath(workingPath));
            GContext.Register<ILogManager>(new LogManager(workingPath));
            GContext.Register<IThreadManager>(new ThreadManager());
            GContext.Register<IFrameUtility>(new FrameUtility());
            // The handler looks up the log manager only when an exception arrives.
            GContext.Register(new AsyncManager(ex => GContext.Get<ILogManager>().LogException("AsyncManager", "界面调用出错", ex)));
            GContext.Register<IAutoRunHandlerService>(new AutoRunHandlerService());
            GContext.Register<IH5Service>(new H5Service());
            // Connect throws NotSupportedException for any other address, so nothing after it is
            // registered.
            Connect(session.ServerAddress);
            GContext.Register(new LSControllerOP());
            GContext.Register(new LSControllerDE());
            GContext.Register(new LSController());
            GContext.Register(new LSControllerEQ());
            GContext.Register(new LSControllerFIX());
            Caches.Load();
        }

        private static BizDateInfo NewBizDate(string setting)
        {
            // A missing or empty setting takes today as an eight-digit yyyyMMdd number. Otherwise
            // the setting is parsed as it stands.
            int date = string.IsNullOrEmpty(setting)
                ? int.Parse(DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture))
                : int.Parse(setting);
            // All four business dates get the same value.
            return new BizDateInfo { BusinessDate = date, ShBizDate = date, SqBizDate = date, MaxBizDate = date };
        }

        private static void Connect(string serverAddress)
        {
            // Only the prefix is checked, without regard to case. A null address or any other
            // scheme throws.
            if (serverAddress == null || !serverAddress.StartsWith(InProcessServer, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("服务器地址不可用: " + serverAddress);
            // The rest of the address after the prefix is not read here.
            UcfContext.T2.Server = T2Server.TradingServer.LoadDefault();
        }
    }
}
