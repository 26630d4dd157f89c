using System;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.FrameControl
{
    /// <summary>
    /// The forced-liquidation alert's local settings, a process-wide instance kept as XML in the
    /// config folder: the rule and fund of the latest alert (RuleId 0: none), whether the screen has
    /// dealt with it (PoccessFlag), and whether alerts pop up a box (IsBoxNotify).
    /// </summary>
    public class ForceClearNotifyLocalParam
    {
        public const string FileName = "ForceClearNotifyLocalParam.xml";

        private static readonly object lockHelper = new object();
        private static volatile ForceClearNotifyLocalParam _instance;

        private ForceClearNotifyLocalParam()
        {
        }

        public int RuleId { get; set; }
        public int FundId { get; set; }
        public bool PoccessFlag { get; set; }
        public bool IsBoxNotify { get; set; }

        public static ForceClearNotifyLocalParam GetInstance()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null) _instance = new ForceClearNotifyLocalParam();
                }
            }
            return _instance;
        }

        /// <summary>Reads the settings from the file (defaults where there is none or it cannot be read).</summary>
        public static void Get()
        {
            var path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, FileName);
            lock (lockHelper)
            {
                if (!File.Exists(path))
                {
                    _instance = new ForceClearNotifyLocalParam();
                    return;
                }
                try
                {
                    _instance = FormHelper.XmlDeserializeObject<ForceClearNotifyLocalParam>(File.ReadAllText(path));
                }
                catch (Exception ex)
                {
                    GContext.Get<ILogManager>().LogException("LocalObject", "失败原因：读文件失败", ex);
                    _instance = new ForceClearNotifyLocalParam();
                }
            }
        }

        /// <summary>Writes the settings to the file.</summary>
        public static void Save()
        {
            try
            {
                var path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, FileName);
                File.WriteAllText(path, FormHelper.ObjectSerializeXml(GetInstance()));
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("LocalObject", "失败原因：写文件失败", ex);
            }
        }
    }
}
