using System;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 撮合交易参数类
    /// </summary>
    public class MatchInsParam
    {
        /// <summary>
        /// 撮合交易参数配置文件名
        /// </summary>
        private const String paramFileName = "MatchInsParam.xml";

        #region 成员变量和属性
        /// <summary>
        /// Holds the single instance once the Instance getter has built it.
        /// </summary>
        private static MatchInsParam instance;
        /// <summary>
        /// 是否需要合并
        /// </summary>
        public bool NeedUnion { get; set; }

        /// <summary>
        /// T值
        /// </summary>
        public String ClearSpeedFocus { get; set; }
        /// <summary>
        /// 下一焦点
        /// </summary>
        public String NextFocus { get; set; }
        /// <summary>
        /// 风控焦点
        /// </summary>
        public String RiskFocus { get; set; }


        #endregion

        /// <summary>
        /// 静态属性，获取唯一实例
        /// </summary>
        public static MatchInsParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // The object is created before the try block so the catch can write defaults
                    // onto it. If reading or deserializing the file fails for any reason (missing
                    // file, unreadable or malformed XML), this empty object is kept and only the
                    // four defaults below are set.
                    instance = new MatchInsParam();
                    var fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);
                    try
                    {
                        // On success, the deserialized object replaces the empty one completely.
                        // Values missing from the XML then keep whatever the deserializer leaves,
                        // not the defaults in the catch.
                        instance = FormHelper.XmlDeserializeObject<MatchInsParam>(File.ReadAllText(fileName));
                    }
                    catch
                    {
                        //默认值
                        instance.NeedUnion = true;
                        // Defaults used only when the file cannot be loaded: merge on, the
                        // clearing speed's index (T+1, as MatchOrderPanel and MatchInsParamForm
                        // read it) and the two focus settings.
                        instance.ClearSpeedFocus = "1";
                        instance.NextFocus = "1";
                        instance.RiskFocus = "1";
                    }
                }

                // Later reads return the same object without touching the file again. Edits to its
                // properties persist only once Save is called.
                return instance;
            }
        }
        /// <summary>
        /// 撮合交易参数设定信息保存
        /// </summary>
        public void Save()
        {
            try
            {
                var fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, paramFileName);
                // File.CreateText creates the file or truncates an existing one, so the whole
                // settings object is rewritten each time.
                using (StreamWriter sw = File.CreateText(fileName))
                {
                    sw.Write(this.ObjectSerializeXml());
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed. Save does not report success or failure to
                // its caller, and the in-memory values stay as they are.
                GContext.Get<ILogManager>().LogException("撮合交易参数设定", "参数设定信息保存失败", ex);
            }
        }
    }
}
