using System.Configuration;

namespace O.FixBizCommon
{
    /// <summary>
    /// The public system parameters the trading screens follow, read from the client's settings
    /// (appSettings "PubSysParam.&lt;name&gt;", true or false); a parameter not set takes its default.
    /// </summary>
    public static class PubSysParamHelper
    {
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

        /// <summary>Whether instructions carry a priority that orders them (default on).</summary>
        public static bool InsPriorityEnabled
        {
            get { return Get("InsPriorityEnabled", true); }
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
