/*
 * Keeps one shared set of force-close price types, one for spot and one for futures, both
 * defaulting to 盘口价. It persists them as ForceClearLocalParam.xml in the app's config folder. Get
 * loads the file into the shared instance, Save writes the shared instance back, and GetInstance
 * returns it, creating a default one if none exists.
 */
using System;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    public class ForceClearLocalParam
    {
        /// <summary>
        /// volatile lets the unlocked check in GetInstance see an instance that another thread has
        /// published.
        /// </summary>
        private static volatile ForceClearLocalParam _instance = null;
        private static readonly object lockHelper = new object();

        private ForceClearLocalParam()
        {
            _spotForceClearPriceType = PriceType.盘口价;
            _futureForceClearPriceType = PriceType.盘口价;
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static ForceClearLocalParam GetInstance()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                        _instance = new ForceClearLocalParam();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Get replaces the shared instance in each path that returns normally, so an object
        /// obtained from GetInstance before this call is no longer the one Save writes.
        /// </summary>
        public static void Get()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                        _instance = new ForceClearLocalParam();
                }
            }
            var dir = GContext.Get<IAppPath>().ConfigPath;
            var path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "ForceClearLocalParam.xml");
            // With no file, defaults are used, and the explicit assignments repeat what the
            // constructor already sets.
            if (!File.Exists(path))
            {
                _instance = new ForceClearLocalParam();
                _instance._futureForceClearPriceType = PriceType.盘口价;
                _instance._spotForceClearPriceType = PriceType.盘口价;
                return;
            }
            try
            {
                string strXml = File.ReadAllText(path);
                _instance = FormHelper.XmlDeserializeObject<ForceClearLocalParam>(strXml);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("LocalObject", string.Format("失败原因：{0}", "读文件失败"), ex);
                // A read or parse failure is logged and falls back to defaults rather than
                // throwing.
                _instance = new ForceClearLocalParam();
            }
        }

        PriceType _spotForceClearPriceType;
        public PriceType SpotForceClearPriceType
        {
            get { return _spotForceClearPriceType; }
            set { _spotForceClearPriceType = value; }
        }

        PriceType _futureForceClearPriceType;
        public PriceType FutureForceClearPriceType
        {
            get { return _futureForceClearPriceType; }
            set { _futureForceClearPriceType = value; }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        public static void Save()
        {
            // File.CreateText overwrites any existing file. A write failure is only logged, so the
            // caller is not told that the settings were not saved.
            try
            {
                var path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "ForceClearLocalParam.xml");
                //创建文件
                using (StreamWriter sw = File.CreateText(path))
                {
                    //将序列化的信息写入到xml文件中
                    sw.Write(FormHelper.ObjectSerializeXml(_instance));
                }

            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("LocalObject", "失败原因：" + "写文件失败", ex);
            }
        }
    }
}
