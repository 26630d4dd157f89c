/*
 * Keeps the last values a user picked for LastFund, LastAsset, LastTradeRival, LastRivalTrader and
 * LastEntDirection, plus four lock flags, in one process-wide object stored as XML. The Instance
 * property builds that object on first use by reading and deserializing a file under the
 * configured ConfigPath. If the read or parse fails, it falls back to blank values, and later
 * reads return the same object. Callers change properties on Instance and then call Save, which
 * writes the whole object back and logs failures instead of throwing them.
 */
namespace O.BizControl.Bank
{
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    public class IrsLastRecordEntity
    {
        private string lastFund;
        private string lastAsset;
        private string lastTradeRival;
        private string lastRivalTrader;
        private bool fundIsLocked;
        private bool assetIsLocked;
        private bool tradeRivalLocked;
        private bool entDirectionLocked;
        private const string lastRecordXmlName = "IrsLastRecord.xml";
        /// <summary>
        /// Backing store for Instance; it stays null until that property is first read.
        /// </summary>
        private static IrsLastRecordEntity _instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IrsLastRecordEntity()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "");
                // File.CreateText creates or truncates the file, so each save replaces the earlier
                // content entirely instead of appending to it.
                using (StreamWriter writer = File.CreateText(path))
                {
                    writer.Write(FormHelper.ObjectSerializeXml<IrsLastRecordEntity>(this));
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as a path, permission or serialization error, is logged and
                // swallowed, so the caller gets no sign that nothing was written.
                GContext.Get<ILogManager>().LogException("", "", exception);
            }
        }

        public string LastFund
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastFund;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.lastFund = value;
            }
        }

        public string LastAsset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastAsset;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.lastAsset = value;
            }
        }

        public string LastTradeRival
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastTradeRival;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.lastTradeRival = value;
            }
        }

        public string LastRivalTrader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastRivalTrader;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.lastRivalTrader = value;
            }
        }

        public bool FundIsLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fundIsLocked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fundIsLocked = value;
            }
        }

        public bool AssetIsLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.assetIsLocked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.assetIsLocked = value;
            }
        }

        public bool TradeRivalLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.tradeRivalLocked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.tradeRivalLocked = value;
            }
        }

        public bool EntDirectionLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.entDirectionLocked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.entDirectionLocked = value;
            }
        }

        /// <summary>
        /// An auto-property, unlike the others, and one of the values the fallback in Instance
        /// resets to an empty string.
        /// </summary>
        public string LastEntDirection { get; set; }

        public static IrsLastRecordEntity Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only the first read does file I/O; after that _instance is returned as it is,
                // even if the file changes later.
                if (_instance == null)
                {
                    // Created before the try so the catch block has an object to reset if reading
                    // or deserializing throws.
                    _instance = new IrsLastRecordEntity();
                    string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "");
                    try
                    {
                        // On success, the deserialized object replaces the placeholder entirely,
                        // so every value comes from the file.
                        _instance = FormHelper.XmlDeserializeObject<IrsLastRecordEntity>(File.ReadAllText(path));
                    }
                    catch
                    {
                        // The bare catch handles any exception, such as a missing file or
                        // malformed XML. TradeRivalLocked and EntDirectionLocked are not set here,
                        // so they keep their default of false on the fresh object.
                        _instance.LastFund = "";
                        _instance.LastAsset = "";
                        _instance.FundIsLocked = false;
                        _instance.AssetIsLocked = false;
                        _instance.LastTradeRival = "";
                        _instance.LastRivalTrader = "";
                        _instance.LastEntDirection = "";
                    }
                }
                return _instance;
            }
        }
    }
}
