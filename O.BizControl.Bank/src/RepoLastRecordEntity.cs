/*
 * Keeps the last chosen fund and asset names and whether each is locked, saved as an XML file in
 * the application's config folder. One shared instance is built on first access by reading that
 * file; if reading or parsing throws, it falls back to empty names and both locks off. Callers
 * change properties on Instance and then call Save, which writes the whole object back and logs
 * any failure instead of throwing.
 */
using System;
using System.IO;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    public class RepoLastRecordEntity
    {
        private const string lastRecordXmlName = "RepoLastRecord.xml";
        /// <summary>
        /// Shared object; stays null until Instance is first read, and after that the file is not
        /// read again.
        /// </summary>
        private static RepoLastRecordEntity _instance = null;

        private string _lastFund;
        public string LastFund
        {
            get { return _lastFund; }
            set { _lastFund = value; }
        }

        private string _lastAsset;
        public string LastAsset
        {
            get { return _lastAsset; }
            set { _lastAsset = value; }
        }

        private bool _fundIsLocked;

        public bool FundIsLocked
        {
            get { return _fundIsLocked; }
            set { _fundIsLocked = value; }
        }

        private bool _assetIsLocked;

        public bool AssetIsLocked
        {
            get { return _assetIsLocked; }
            set { _assetIsLocked = value; }
        }

        public static RepoLastRecordEntity Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Created before the read so the catch block has an object to reset; a
                    // successful read replaces it.
                    _instance = new RepoLastRecordEntity();
                    string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
                    try
                    {
                        // A missing file and malformed XML both throw here and end up in the catch
                        // below.
                        _instance = FormHelper.XmlDeserializeObject<RepoLastRecordEntity>(File.ReadAllText(path));
                    }
                    catch 
                    {
                        // Defaults: no remembered fund or asset, and neither is locked.
                        _instance.LastFund = "";
                        _instance.LastAsset = "";
                        _instance.AssetIsLocked = false;
                        _instance.FundIsLocked = false;
                    }
                }
                return _instance;
            }
        }

        public void Save()
        {
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
                // File.CreateText creates the file or truncates an existing one, so every save
                // replaces the stored record.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<RepoLastRecordEntity>(this));
                }
            }
            catch (Exception e)
            {
                // The error is only logged, so the caller cannot tell that the save failed.
                GContext.Get<ILogManager>().LogException("RepoPy", "保存记录失败",e);
            }
        }
    }
}
