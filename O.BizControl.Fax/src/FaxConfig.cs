using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using O.Common.GlobalContext;

namespace O.BizControl.Fax
{
    /// <summary>
    /// The client's fax settings: the task settings (document folder) and the fax numbers, kept in
    /// FaxConfig.xml under the config path. Instance is read from the file once; Save writes it back.
    /// </summary>
    public class FaxConfig
    {
        public const string FileName = "FaxConfig.xml";

        private static readonly object Lock = new object();
        private static FaxConfig _instance;

        public FaxConfig()
        {
            FaxTaskConfig = new FaxTaskConfig();
            FaxNumbers = new List<FaxNumber>();
        }

        public static FaxConfig Instance
        {
            get
            {
                lock (Lock)
                {
                    if (_instance == null) _instance = Load();
                    return _instance;
                }
            }
        }

        public FaxTaskConfig FaxTaskConfig { get; set; }

        public List<FaxNumber> FaxNumbers { get; set; }

        private static string FilePath
        {
            get { return Path.Combine(GContext.Get<IAppPath>().ConfigPath, FileName); }
        }

        public void Save()
        {
            lock (Lock)
            {
                using (var stream = File.Create(FilePath))
                    new XmlSerializer(typeof(FaxConfig)).Serialize(stream, this);
            }
        }

        private static FaxConfig Load()
        {
            if (!File.Exists(FilePath)) return new FaxConfig();
            using (var stream = File.OpenRead(FilePath))
                return (FaxConfig)new XmlSerializer(typeof(FaxConfig)).Deserialize(stream);
        }
    }
}
