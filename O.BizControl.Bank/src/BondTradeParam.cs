/*
 * Holds one persisted bond-trade setting, NeedUnion, as a lazily created shared instance. The
 * instance is read from an XML file under the configured path on first access and written back by
 * Save.
 */
using System;
using System.IO;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    public class BondTradeParam
    {
        #region 需要保存的字段

        private static BondTradeParam instance;
        private bool needUnion;

        public bool NeedUnion
        {
            get { return needUnion; }
            set { needUnion = value; }
        }

        public static BondTradeParam Instance
        {
            get
            {
                // The instance is built on the first access only. Later reads return the same
                // object even if the file changes.
                if (instance == null)
                {
                    // A fresh object is assigned before loading so the catch below has an object
                    // to set the default on.
                    instance = new BondTradeParam();
                    String configFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, EnumExtName.AppPath_Trading_BondTradeIns);
                    try
                    {
                        instance = FormHelper.XmlDeserializeObject<BondTradeParam>(File.ReadAllText(configFileName));
                    }
                    catch
                    {
                        // Any read or parse failure, such as a missing file, keeps the fresh
                        // object and sets NeedUnion to true.
                        instance.NeedUnion = true;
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
                String configFileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, EnumExtName.AppPath_Trading_BondTradeIns);
                // File.CreateText replaces any existing file with this object's XML. Errors are
                // logged at info level and swallowed, so Save returns normally either way.
                using (StreamWriter sw = File.CreateText(configFileName))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<BondTradeParam>(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException(EnumExtName.LogSystem, EnumExtName.LogLevelInfo, ex);
            }
        }

        #endregion
    }
}
