/*
 * Holds one fund's connection and routing settings (host and port, broker, executable and target
 * names) plus free-form string parameters, alongside an optional TCP client. CopyTo and IsEquals
 * work over the same set of settings and both leave Client out, so a copy compares equal to its
 * source even though it holds no connection of its own.
 */
using System;
using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
    public class FeFund
    {
        /// <summary>
        /// Not part of the settings: CopyTo does not copy it and IsEquals does not compare it.
        /// </summary>
        private FeTcpClient _client;
        public FeTcpClient Client
        {
            get { return _client; }
            set { _client = value; }
        }

        private int fundId;
        public int FundId
        {
            get { return fundId; }
            set { fundId = value; }
        }

        private string fundName;
        public string FundName
        {
            get { return fundName; }
            set { fundName = value; }
        }

        private string exeName;
        public string ExeName
        {
            get { return exeName; }
            set { exeName = value; }
        }

        private string host;
        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        private int port;
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string brokerName;
        public string BrokerName
        {
            get { return brokerName; }
            set { brokerName = value; }
        }

        private string softName;
        public string SoftName
        {
            get { return softName; }
            set { softName = value; }
        }
        

        private string targetFundName;
        public string TargetFundName
        {
            get { return targetFundName; }
            set { targetFundName = value; }
        }

        private string targetAssetName;
        public string TargetAssetName
        {
            get { return targetAssetName; }
            set { targetAssetName = value; }
        }

        private string targetCombiName;
        public string TargetCombiName
        {
            get { return targetCombiName; }
            set { targetCombiName = value; }
        }


        /// <summary>
        /// Extra settings as key/value strings; both CopyTo and IsEquals read it without a null
        /// check.
        /// </summary>
        private Dictionary<string, string> parms;
        public Dictionary<string, string> Params
        {
            get { return parms; }
            set { parms = value; }
        }

        /// <summary>
        /// Starts with no client and an empty Params, so a new instance can be copied into or
        /// compared right away.
        /// </summary>
        public FeFund()
        {
            _client = null;
            Params = new Dictionary<string, string>();
        }

        /// <summary>
        /// Overwrites every setting on the target with this instance's values; the target's Client
        /// is left as it was.
        /// </summary>
        public void CopyTo(FeFund fund)
        {
            fund.FundId = FundId;
            fund.FundName = FundName;
            fund.ExeName = ExeName;
            fund.Host = Host;
            fund.Port = Port;
            fund.BrokerName = BrokerName;
            fund.SoftName = SoftName;
            fund.TargetFundName = TargetFundName;
            fund.TargetAssetName = TargetAssetName;
            fund.TargetCombiName = TargetCombiName;
            // Clearing first drops keys that only the target had, and it stops Add from throwing
            // on a key that is already there.
            fund.Params.Clear();
            foreach (KeyValuePair<string, string> kvp in Params)
            {
                fund.Params.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Value equality over the settings, returning false at the first difference; a null
        /// argument throws when FundId is read.
        /// </summary>
        public bool IsEquals(FeFund fund)
        {
            if (FundId != fund.FundId)
                return false;
            if (FundName != fund.FundName)
                return false;
            if (ExeName != fund.ExeName)
                return false;
            if (Host != fund.Host)
                return false;
            if (Port != fund.Port)
                return false;
            if (BrokerName != fund.BrokerName)
                return false;
            if (SoftName != fund.SoftName)
                return false;
            if (TargetFundName != fund.TargetFundName)
                return false;
            if (TargetAssetName != fund.TargetAssetName)
                return false;
            if (TargetCombiName != fund.TargetCombiName)
                return false;
            // The count check and the lookup of every key together make the maps match as sets:
            // {a:1} against {a:1,b:2} fails here, and {a:1} against {b:1} fails at the lookup.
            if (Params.Count != fund.Params.Count)
                return false;
            foreach (KeyValuePair<string, string> kvp in Params)
            {
                string val = null;
                // Key order does not matter; the string values are compared by content.
                if (fund.Params.TryGetValue(kvp.Key, out val) == false)
                    return false;
                if (kvp.Value != val)
                    return false;
            }
            return true;
        }
    }
}
