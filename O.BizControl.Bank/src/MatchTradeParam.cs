/*
 * Keeps one shared set of trading parameters. The set is loaded lazily from an XML file in the
 * application config folder on the first access to Instance, and Save writes it back to the same
 * file.
 */
using System;
using O.Common.GlobalContext;
using System.IO;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 交易参数管理
    /// </summary>
    public class MatchTradeParam
    {
        /// <summary>
        /// 静态实例
        /// </summary>
        private static MatchTradeParam instance;
        /// <summary>
        /// 是否需要合并
        /// </summary>
        public bool NeedUnion { get; set; }

        /// <summary>
        /// 静态区
        /// </summary>
        public static MatchTradeParam Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new MatchTradeParam();
                    string file = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "MatchTrade.Para" );
                    try
                    {
                        // On success the deserialized object replaces the default one, so
                        // NeedUnion takes the stored value.
                        instance = FormHelper.XmlDeserializeObject<MatchTradeParam>(File.ReadAllText(file));
                    }
                    catch 
                    {
                        // Any read or parse failure, such as a missing file, keeps the default
                        // instance but turns merging on.
                        instance.NeedUnion = true;
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            try
            {
                string file = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "MatchTrade.Para");
                using(StreamWriter sw = File.CreateText(file))
                {
                    sw.Write(FormHelper.ObjectSerializeXml(this));
                }
            }
            catch (Exception e)
            {
                // Failures are only logged and Save does not rethrow, so callers cannot tell that
                // it failed.
                GContext.Get<ILogManager>().LogException("交易", "保存交易参数", e);
            }

        }
    }
}
