/*
 * Keeps three persisted string settings, ClearSpeedFocus, NextFocus and RiskFocus, in a lazily
 * created shared instance. The instance is loaded from an XML file in the config folder on first
 * access and written back by Save.
 */
using System;
using System.IO;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    public class RepoInsParam
    {
        #region 需要保存的字段

        private String clearSpeedFocus;
        public String ClearSpeedFocus
        {
            get { return clearSpeedFocus; }
            set { clearSpeedFocus = value; }
        }

        private String nextFocus;
        public String NextFocus
        {
            get { return nextFocus; }
            set { nextFocus = value; }
        }

        private String riskFocus;
        public String RiskFocus
        {
            get { return riskFocus; }
            set { riskFocus = value; }
        }
        #endregion

        #region 保存处理
        /// <summary>
        /// Shared instance, built on the first read of Instance and kept for the rest of the
        /// process.
        /// </summary>
        private static RepoInsParam instance;

        public static RepoInsParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // Assigned before loading so that, if reading or deserializing fails, the
                    // catch can fill defaults on it.
                    instance = new RepoInsParam();
                    String configFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, EnumExtName.AppPath_Trading_BondRepoIns_All);
                    try
                    {
                        instance = FormHelper.XmlDeserializeObject<RepoInsParam>(File.ReadAllText(configFileName));
                    }
                    catch
                    {
                        // Fallback when the file cannot be read or parsed: all three settings
                        // become "1". A successful load takes the values from the file instead,
                        // and no defaults are applied.
                        instance.ClearSpeedFocus = "1";
                        instance.NextFocus = "1";
                        instance.RiskFocus = "1";
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 保存当前实例的参数
        /// </summary>
        public void Save()
        {
            try
            {
                String configFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, EnumExtName.AppPath_Trading_BondRepoIns_All);
                // File.CreateText replaces any existing file, and the using block disposes the
                // writer so the XML is flushed to disk.
                using (StreamWriter sw = File.CreateText(configFileName))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<RepoInsParam>(this));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at info level and swallowed, so Save returns normally
                // whether or not the file was written.
                GContext.Get<ILogManager>().LogException(EnumExtName.LogSystem, EnumExtName.LogLevelInfo, ex);
            }
        }

        #endregion
    }
}
