/*
 * Holds a single shared settings object that is loaded once, on first access to Instance, from the
 * XML file PrimaryTradeParam.cfg in the application config folder. Save writes the current object
 * back to the same file.
 */
using O.Common.GlobalContext;
using O.Common.Public;
using System;
using System.IO;

namespace O.BizControl.Bank
{
    public class PrimaryTradeParam
    {
        private static PrimaryTradeParam instance;
        public static PrimaryTradeParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // A default object is stored first, so a missing file or bad XML, whose
                    // exception is swallowed below, still leaves a usable instance.
                    instance = new PrimaryTradeParam();
                    string configFilePath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "PrimaryTradeParam.cfg");
                    try
                    {
                        instance = FormHelper.XmlDeserializeObject<PrimaryTradeParam>(File.ReadAllText(configFilePath));
                    }
                    catch
                    {
                    }
                }
                return instance;

            }
        }

        public void Save()
        {
            try
            {
                string configFilePath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "PrimaryTradeParam.cfg");
                // File.CreateText overwrites any existing file. A failure is logged instead of
                // being thrown.
                using (StreamWriter writer = File.CreateText(configFilePath))
                {
                    writer.Write(FormHelper.ObjectSerializeXml< PrimaryTradeParam>(this));
                }
            }
            catch (Exception err)
            {
                GContext.Get<ILogManager>().LogException("一级Parm", "保存配置文件失败", err);
            }
        }

    }
}
