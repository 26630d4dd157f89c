/*
 * Keeps the last values entered for fund, asset, trade rival, rival trader, direction, clear speed
 * and settle type, plus lock flags, as one object shared across the process. The first read of
 * Instance builds that object from an XML file in the config folder. If reading or parsing fails,
 * it falls back to blank values with the direction set to "manual". Callers change properties on
 * the shared object, then call Save, which writes the whole object back to the same file.
 */
using System;
using System.IO;
using O.Common.Public;
using O.Common.GlobalContext;
using System.Xml.Serialization;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 最后录入实体
    /// </summary>
    public class MatchLastRecordEntity
    {
        /// <summary>
        /// Only the file name; Instance and Save each join it to the config path fetched from
        /// IAppPath at call time, so both use the same file while that path stays the same.
        /// </summary>
        private const string lastRecordXmlName = "MatchLastRecord.xml";

        /// <summary>
        /// Null until the first Instance read; after that every caller gets this same object.
        /// </summary>
        private static MatchLastRecordEntity _instance;

        private string mLastFund;
        private string mLastAsset;
        private string mLastTradeRival;
        private string mLastRivalTrader;
        private string mLastEntDirection;
        private string mLastClearSpeed;
        private string mLastSettleType;

        /// <summary>
        /// Six lock flags pair with the last values; LastRivalTrader has no flag of its own.
        /// </summary>
        private bool mFundIsLocked;
        private bool mAssetIsLocked;
        private bool mTradeRivalLocked;
        private bool mEntDirectionLocked;
        private bool mClearSpeedLocked;
        private bool mSettleTypeLocked;

        /// <summary>
        /// 最后录入的基金代码
        /// </summary>
        public string LastFund
        {
            get { return mLastFund; }
            set { mLastFund = value; }
        }

        /// <summary>
        /// 最后录入的资产代码
        /// </summary>
        public string LastAsset
        {
            get { return mLastAsset; }
            set { mLastAsset = value; }
        }

        /// <summary>
        /// 最后录入的交易对手
        /// </summary>
        public string LastTradeRival
        {
            get { return mLastTradeRival; }
            set { mLastTradeRival = value; }
        }

        /// <summary>
        /// 最后录入的交易员
        /// </summary>
        public string LastRivalTrader
        {
            get { return mLastRivalTrader; }
            set { mLastRivalTrader = value; }
        }

        /// <summary>
        /// 最后录入的交易方向
        /// </summary>
        public string LastEntDirection
        {
            get { return mLastEntDirection; }
            set { mLastEntDirection = value; }
        }

        /// <summary>
        /// 最后录入的清算速度
        /// </summary>
        public string LastClearSpeed
        {
            get { return mLastClearSpeed; }
            set { mLastClearSpeed = value; }
        }

        /// <summary>
        /// 最后录入的结算方式
        /// </summary>
        public string LastSettleType
        {
            get { return mLastSettleType; }
            set { mLastSettleType = value; }
        }

        /// <summary>
        /// 组合是否锁定
        /// </summary>
        public bool FundIsLocked
        {
            get { return mFundIsLocked; }
            set { mFundIsLocked = value; }
        }

        /// <summary>
        /// 资产是否锁定
        /// </summary>
        public bool AssetIsLocked
        {
            get { return mAssetIsLocked; }
            set { mAssetIsLocked = value; }
        }

        /// <summary>
        /// 成交对手是否锁定
        /// </summary>
        public bool TradeRivalLocked
        {
            get { return mTradeRivalLocked; }
            set { mTradeRivalLocked = value; }
        }

        /// <summary>
        /// 交易方向是否锁定
        /// </summary>
        public bool EntDirectionLocked
        {
            get { return mEntDirectionLocked; }
            set { mEntDirectionLocked = value; }
        }

        /// <summary>
        /// 清算速度是否锁定
        /// </summary>
        public bool ClearSpeedLocked
        {
            get { return mClearSpeedLocked; }
            set { mClearSpeedLocked = value; }
        }

        /// <summary>
        /// 结算方式是否锁定
        /// </summary>
        public bool SettleTypeLocked
        {
            get { return mSettleTypeLocked; }
            set { mSettleTypeLocked = value; }
        }

        /// <summary>
        /// 单例
        /// </summary>
        public static MatchLastRecordEntity Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The object is made before the try so that, if reading or parsing throws, the
                    // catch block has an object to fill with defaults instead of a null.
                    _instance = new MatchLastRecordEntity();

                    // This line is outside the try, so a failure to get the config path is not
                    // caught here and the fallback does not run.
                    string fullFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);

                    try
                    {
                        // On success the deserialized object replaces the one made above, so its
                        // values and lock flags become the shared state.
                        _instance = FormHelper.XmlDeserializeObject<MatchLastRecordEntity>(
                            File.ReadAllText(fullFileName)
                            );
                    }
                    catch
                    {
                        // Any exception from reading or parsing, such as a missing file or
                        // malformed XML, lands here. The four lock flags not set below are already
                        // false on the new object, so every flag ends up false.
                        _instance.LastFund = string.Empty;
                        _instance.LastAsset = string.Empty;
                        _instance.FundIsLocked = false;
                        _instance.AssetIsLocked = false;
                        _instance.LastTradeRival = string.Empty;
                        _instance.LastRivalTrader = string.Empty;
                        // The direction falls back to "manual", which MatchOrderPanel takes as
                        // no choice saved and picks the first direction.
                        _instance.LastEntDirection = "manual";
                        _instance.LastClearSpeed = string.Empty;
                        _instance.LastSettleType = string.Empty;
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public void Save()
        {
            try
            {
                string fullFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
                // File.CreateText creates the file or truncates an existing one, so each save
                // replaces the previous content in full.
                using (StreamWriter wr = File.CreateText(fullFileName))
                {
                    wr.Write(FormHelper.ObjectSerializeXml<MatchLastRecordEntity>(this));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no sign that the save
                // failed; the in-memory values stay as set.
                GContext.Get<ILogManager>().LogException("MatchLastRecordEntity", "Save", ex);
            }
        }
    }
}
