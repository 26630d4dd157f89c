/*
 * Remembers the values and lock flags last used on the entry form so the interface can be
 * prefilled with them. They are stored in BondLastRecord.xml under the config path. Instance loads
 * the file on first access and keeps the object in a static field; every later caller gets that
 * same object. Edits to it reach the file only when Save is called. If loading throws, each Last*
 * string is set to the text of FormHelper.SegKeyYCZF1, and all lock flags end up false, either set
 * explicitly or left at the bool default.
 */
using System;
using System.Xml.Serialization;
using System.IO;

using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 记录前一次的操作值,提供初始化给界面
    /// </summary>
    public class BondLastRecordEntity
    {
        /// <summary>
        /// Instance and Save both use this name, so renaming it means records saved under the old
        /// name are no longer read.
        /// </summary>
        private const string lastRecordXmlName = "BondLastRecord.xml";
        private static BondLastRecordEntity _instance;

        #region 前端字段
        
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


        private string _lastTradeRival;
        public string LastTradeRival
        {
            get { return _lastTradeRival; }
            set { _lastTradeRival = value; }
        }

        private string _lastRivalTrader;
        public string LastRivalTrader
        {
            get { return _lastRivalTrader; }
            set { _lastRivalTrader = value; }
        }

        private string _lastEntDirection;
        public string LastEntDirection
        {
            get { return _lastEntDirection; }
            set { _lastEntDirection = value; }
        }


        private string _lastClearSpeed;
        public string LastClearSpeed
        {
            get { return _lastClearSpeed; }
            set { _lastClearSpeed = value; }
        }

        private string _lastSettleType;
        public string LastSettleType
        {
            get { return _lastSettleType; }
            set { _lastSettleType = value; }
        }

        /// <summary>
        /// Each *Locked flag is saved next to its matching Last* value, but no shown code connects
        /// the two. LastRivalTrader has no lock flag of its own.
        /// </summary>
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

        private bool _tradeRivalLocked;
        public bool TradeRivalLocked
        {
            get { return _tradeRivalLocked; }
            set { _tradeRivalLocked = value; }
        }

        private bool _entDirectionLocked;
        public bool EntDirectionLocked
        {
            get { return _entDirectionLocked; }
            set { _entDirectionLocked = value; }
        }

        private bool _clearSpeedLocked;
        public bool ClearSpeedLocked
        {
            get { return _clearSpeedLocked; }
            set { _clearSpeedLocked = value; }
        }

        private bool _settleTypeLocked;
        public bool SettleTypeLocked
        {
            get { return _settleTypeLocked; }
            set { _settleTypeLocked = value; }
        }
        #endregion





        /// <summary>
        /// 获取最近一次修改值
        /// </summary>
        public static BondLastRecordEntity Instance
        {
            get
            {
                // The file is loaded only on the first access. Edits made to the file afterwards
                // are not re-read while the process runs.
                if (_instance == null)
                {
                    // This is created before the try so the catch has an object to fill. A
                    // successful deserialize replaces it, and the fallback values are not applied
                    // to the loaded object. Any element missing from the file keeps the
                    // deserializer's own default instead.
                    _instance = new BondLastRecordEntity();
                    string configPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
                    try
                    {
                        _instance = FormHelper.XmlDeserializeObject<BondLastRecordEntity>(File.ReadAllText(configPath));
                    }
                    catch
                    {
                        _instance.LastFund = FormHelper.SegKeyYCZF1.ToString();
                        _instance.LastAsset = FormHelper.SegKeyYCZF1.ToString();
                        _instance.FundIsLocked = false;
                        _instance.AssetIsLocked = false;
                        _instance.LastTradeRival = FormHelper.SegKeyYCZF1.ToString();
                        _instance.LastRivalTrader = FormHelper.SegKeyYCZF1.ToString();
                        _instance.LastEntDirection = FormHelper.SegKeyYCZF1.ToString();
                        _instance.LastClearSpeed = FormHelper.SegKeyYCZF1.ToString();
                        _instance.LastSettleType = FormHelper.SegKeyYCZF1.ToString();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 保存当前配置到XML文件
        /// </summary>
        public void Save()
        {
            try
            {
                string configPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);

                // CreateText creates or overwrites the file. Exceptions from the path lookup,
                // serialization or writing are logged and not rethrown, so callers cannot tell
                // that Save failed.
                using (StreamWriter writer = File.CreateText(configPath))
                {
                    writer.Write(FormHelper.ObjectSerializeXml<BondLastRecordEntity>(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("记录最后一个操作类", "我不知到还有什么情况需要我判断的", ex);
            }
        }
    }
}
