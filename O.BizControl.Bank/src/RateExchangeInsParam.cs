/*
 * Stores a single integer setting for swap instructions in IrsInsParam.xml under the application
 * config path. Instance creates the shared object on first access and fills it from that file.
 * Save writes the current values back to the same file.
 */
using O.Common.GlobalContext;
using O.Common.Public;
using System;
using System.IO;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换参数设置
    /// </summary>
    public class RateExchangeInsParam 
    {
        #region 字段
        const string paramFileName = "IrsInsParam.xml";
        static RateExchangeInsParam instance;
        #endregion

        #region 属性

        private int enstructionFocus;
        /// <summary>
        /// 指令是否聚焦
        /// </summary>
        public int EnstructionFocus
        {
            get { return enstructionFocus; }
            set { enstructionFocus = value; }
        }

        #endregion

        #region 仅可用方法

        /// <summary>
        /// 默认参数
        /// </summary>
        /// <returns></returns>
        public static RateExchangeInsParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // The object is created before the read so the catch below still has one to
                    // fall back on when the file is missing or cannot be parsed.
                    instance = new RateExchangeInsParam();
                    string filePath = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);
                    try
                    {
                        // On success, the deserialized object replaces the placeholder as the
                        // shared instance.
                        instance = FormHelper.XmlDeserializeObject<RateExchangeInsParam>(File.ReadAllText(filePath));
                    }
                    catch
                    {
                        // On any failure, the default object stays in place with EnstructionFocus
                        // set to 0.
                        instance.EnstructionFocus = 0; 
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 保存互换参数设置
        /// </summary>
        /// <returns></returns>
        public void Save()
        {
            try
            {
                string filePath = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);
                // File.CreateText overwrites any existing file.
                using (StreamWriter writer = File.CreateText(filePath))
                {
                    writer.Write(FormHelper.ObjectSerializeXml<RateExchangeInsParam>(this));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers are not told when a save fails.
                GContext.Get<ILogManager>().LogException("Risk", "保存利率互换测算参数设置", ex);
            }
        }
        #endregion
    }
}
