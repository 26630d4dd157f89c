/*
 * Keeps one process-wide settings object loaded lazily from RepoFirstTradeParams.xml under the
 * configured path. The first read of Intance builds it, and later reads return that same cached
 * object, so NextFocus changes are seen everywhere but reach the file only when Save is called.
 */
using System;
using O.Common.GlobalContext;
using System.IO;
using O.Common.Public;

namespace O.Menu.Trade.FixedIncome
{
    public class RepoFirstTradeParams
    {
        private static RepoFirstTradeParams intance = null; //实例

        public static RepoFirstTradeParams Intance
        {
            get
            {
                //实例为空则读取XML文件配置项
                if (intance == null)
                {
                    // The fresh instance is created before the try, so a failed read still leaves
                    // a usable object; the assignment inside the try replaces it only when
                    // deserialization succeeds.
                    intance = new RepoFirstTradeParams();
                    string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoFirstTradeParams.xml");
                    try
                    {
                        intance = FormHelper.XmlDeserializeObject<RepoFirstTradeParams>(File.ReadAllText(path));
                    }
                    catch
                    {
                        // A missing or unreadable file leaves a new instance whose only set value
                        // is this default focus target, "1" (the first option), which the
                        // settings form parses as a number.
                        intance.NextFocus = "1";
                    }
                }
                return intance;
            }
        }

        public void Save()
        {
            try
            {
                string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoFirstTradeParams.xml");
                // File.CreateText creates the file or overwrites what was there; any failure is
                // logged and swallowed, so callers cannot tell whether the save worked.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<RepoFirstTradeParams>(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException(Properties.Resources.SaveFixedConfigFail, "", ex);
            }
        }

        private string nextFocus;

        public string NextFocus
        {
            get { return nextFocus; }
            set { nextFocus = value; }
        }
    }
}
