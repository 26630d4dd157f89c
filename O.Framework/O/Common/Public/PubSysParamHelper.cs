using System.Configuration;

namespace O.Common.Public
{
    /// <summary>
    /// The company's system parameters (公共系统参数) the screens follow, read from the client's
    /// settings (appSettings "PubSysParam.&lt;name&gt;", true or false), each with its default; a
    /// parameter set here holds for the session.
    /// </summary>
    public static class PubSysParamHelper
    {
        private static bool? _insPriorityEnabled;

        /// <summary>Whether an instruction names the trader who executes it (default on).</summary>
        public static bool IsSetTrader
        {
            get { return Get("IsSetTrader", true); }
        }

        /// <summary>Whether a trader may not be given his own instructions (default off).</summary>
        public static bool IsNoTradeBySelf
        {
            get { return Get("IsNoTradeBySelf", false); }
        }

        /// <summary>Whether instructions carry a priority (listed first by it, with a priority column; default off).</summary>
        public static bool InsPriorityEnabled
        {
            get { return _insPriorityEnabled ?? Get("InsPriorityEnabled", false); }
            set { _insPriorityEnabled = value; }
        }

        /// <summary>Whether instructions carry a date range of their own (default off).</summary>
        public static bool InsDateEnabled
        {
            get { return Get("InsDateEnabled", false); }
        }

        /// <summary>Whether an inter-bank instruction may be given with too little free cash or bond (default on).</summary>
        public static bool BankInsLackAvailableEnable
        {
            get { return Get("BankInsLackAvailableEnable", true); }
        }

        private static bool Get(string name, bool byDefault)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings["PubSysParam." + name], out value) ? value : byDefault;
        }
    }
}
