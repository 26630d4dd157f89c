// Stand-in for the AMF host's own context services: AMF's views of the session, paths and logs
// that the client's start registered in its one context (O.Common.GlobalContext), so that
// GContext.Get of an AMF interface hands out the same session, folders and logs.
using System;
using O.Common.GlobalContext;

namespace AMF.GlobalContext
{
    public class HostServices : IAppSession, IAppPath, ILogManager
    {
        private static O.Common.GlobalContext.IAppSession Session
        {
            get { return O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppSession>(); }
        }

        private static O.Common.GlobalContext.ILogManager Log
        {
            get { return O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.ILogManager>(); }
        }

        /// <summary>Registers AMF's session, path and log services over the client's.</summary>
        public static void Register()
        {
            var host = new HostServices();
            GContext.Register<IAppSession>(host);
            GContext.Register<IAppPath>(host);
            GContext.Register<ILogManager>(host);
        }

        public int CompanyId { get { return Session.CompanyId; } }
        public OperatorInfo OperatorInfo { get { return Session.OperatorInfo; } }
        public BizDateInfo BizDate { get { return Session.BizDate; } }

        public string LocalConfigPath
        {
            get { return O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppPath>().LocalConfigPath; }
        }

        public void LogPublic(string module, string message) { Log.LogPublic(module, message); }
        public void LogMenu(string menu, string message) { Log.LogMenu(menu, message); }
        public void LogMenu_Warn(string menu, string message) { Log.LogMenu_Warn(menu, message); }
        public void LogException(string module, string message, Exception ex) { Log.LogException(module, message, ex); }
    }
}
