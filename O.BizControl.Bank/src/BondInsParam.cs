/*
 * Holds the shared input settings for this screen. They are stored in BondInsParam.xml in the
 * application config directory. The Instance getter reads and deserializes that file once and
 * caches the result in a static field, so every caller gets and changes the same object. If the
 * read or the deserialization throws, a fresh object with built-in defaults is used instead. Save
 * writes the current state back to the same path.
 */
using System;
using System.IO;
using System.Windows.Forms;

using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class BondInsParam
    {
        /// <summary>
        /// Both Instance and Save combine this name with IAppPath.ConfigPath, so loading and saving
        /// always use the same file.
        /// </summary>
        private const string paramFileName = "BondInsParam.xml";
        private static BondInsParam instance;

        #region 前端字段

        private bool needUnion;
        public bool NeedUnion
        {
            get { return needUnion; }
            set { needUnion = value; }
        }

        private string clearSpeedFocus;
        public string ClearSpeedFocus
        {
            get { return clearSpeedFocus; }
            set { clearSpeedFocus = value; }
        }

        private string nextFocus;
        public string NextFocus
        {
            get { return nextFocus; }
            set { nextFocus = value; }
        }

        private string riskFocus;
        public string RiskFocus
        {
            get { return riskFocus; }
            set { riskFocus = value; }
        }

        /// <summary>
        /// 获取最近一次修改值
        /// </summary>
        public static BondInsParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // This is assigned before the try so the catch block has an object to fill
                    // with defaults; a successful deserialize replaces it.
                    instance = new BondInsParam();
                    string configPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);
                    try
                    {
                        instance = FormHelper.XmlDeserializeObject<BondInsParam>(File.ReadAllText(configPath));
                    }
                    catch 
                    {
                        // These defaults apply when the file is missing or unreadable; the focus
                        // values become the name string of Keys.Escape, which is "Escape".
                        instance.NeedUnion = true;
                        instance.ClearSpeedFocus = "1";
                        instance.NextFocus = Keys.Escape.ToString();
                        instance.RiskFocus = Keys.Escape.ToString();
                    }
                }
                return instance;
            }
        }
        #endregion
        /// <summary>
        /// 保存当前配置到XML文件
        /// </summary>
        public void Save()
        {
            try
            {
                string configPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);

                // CreateText creates the file or overwrites an existing one. Any exception from
                // path lookup, serialization or writing is logged and not rethrown, so callers get
                // no sign that saving failed.
                using (StreamWriter writer = File.CreateText(configPath))
                {
                    writer.Write(FormHelper.ObjectSerializeXml<BondInsParam>(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("录入通知书参数配置", "写入配置文件失败", ex);
            }
        }
    }
}
