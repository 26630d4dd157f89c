/*
 * Holds one editable grid row of per-fund connection and target settings, with defaults filled in
 * by the constructor. Clone copies the fund, connection, target and Params values into a new
 * instance with its own dictionary. Raw keeps a snapshot that CheckModified compares against the
 * current values to tell whether the row was edited.
 */
using System.Collections.Generic;
using O.BizControl.GridControls;
using O.Common.GlobalContext;


namespace O.Menu.Manage.InsTradeScreen
{
    public class ActiveEntity
    {
        public ActiveEntity()
        {
            this.ActiveTest = "";
            this.Detail = "";
            this.Host = "ActiveIp";
            this.Port = 6001;
            this.BrokerName = "BrokerName";
            this.SoftName = "SoftName";
            // Params starts as an empty dictionary, so Clone can clear and refill it without
            // creating one.
            this.Params = new Dictionary<string, string>();
        }

        public int FundId { get; set; }
        public string FundName { get; set; }
        [ColumnEditor(true)]
        public string ExeName { get; set; }
        public string ActiveTest { get; set; }
        public string Detail { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string BrokerName { get; set; }
        public string SoftName { get; set; }

        public string TargetFundName { get; set; }
        public string TargetAssetName { get; set; }
        public string TargetCombiName { get; set; }
        public Dictionary<string, string> Params { get; set; }

        /// <summary>
        /// Snapshot used by CheckModified; while it is null, every row counts as modified.
        /// </summary>
        public ActiveEntity Raw
        {
            get { return _raw; }
            set { _raw = value; }
        }

        private ActiveEntity _raw;

        public ActiveEntity Clone()
        {
            ActiveEntity ret = new ActiveEntity();
            ret.FundId = this.FundId;
            ret.FundName = this.FundName;
            ret.ExeName = this.ExeName;
            ret.Host = this.Host;
            ret.Port = this.Port;
            ret.BrokerName = this.BrokerName;
            ret.SoftName = this.SoftName;
            ret.TargetFundName = this.TargetFundName;
            ret.TargetAssetName = this.TargetAssetName;
            ret.TargetCombiName = this.TargetCombiName;
            // Entries are copied one by one so the clone owns a separate dictionary, and editing
            // its Params leaves the source unchanged.
            ret.Params.Clear();
            foreach (KeyValuePair<string, string> kv in this.Params)
            {
                ret.Params.Add(kv.Key, kv.Value);
            }
            return ret;
        }

        /// <summary>
        /// FundId, FundName, ActiveTest and Detail are not compared, so changing only those returns
        /// false; a Port of 6002 against a snapshot of 6001 returns true.
        /// </summary>
        public bool CheckModified()
        {
            if (_raw == null) return true;

            if (_raw.ExeName != this.ExeName) return true;
            if (_raw.Host != this.Host) return true;
            if (_raw.Port != this.Port) return true;
            if (_raw.BrokerName != this.BrokerName) return true;
            if (_raw.SoftName != this.SoftName) return true;
            if (_raw.TargetFundName != this.TargetFundName) return true;
            if (_raw.TargetAssetName != this.TargetAssetName) return true;
            if (_raw.TargetCombiName != this.TargetCombiName) return true;

            string newValue;
            // A differing number of keys, or any original key missing or changed, counts as a
            // change.
            if (_raw.Params.Count != this.Params.Count) return true;
            // With equal counts, checking only the original keys is enough: {a:1} against {b:1}
            // fails on key a.
            foreach (KeyValuePair<string, string> p in _raw.Params)
            {
                if (!this.Params.TryGetValue(p.Key, out newValue)) return true;
                if (p.Value != newValue) return true;
            }
            return false;
        }
    }
}
