using System;
using O.Common.GlobalContext;
using System.IO;
using O.Common.Public;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Per-user settings for the repo extension trade screen, persisted as RepoDelayTradeParams.xml
    /// in the configuration folder.
    /// </summary>
    public class RepoDelayTradeParams
    {
        private static RepoDelayTradeParams intance = null; //实例

        public static RepoDelayTradeParams Intance
        {
            get
            {
                //实例为空则读取XML文件配置项
                if (intance == null)
                {
                    // Assigned before the read so that, if reading or deserializing throws, the
                    // catch below still has an instance to fill with defaults.
                    intance = new RepoDelayTradeParams();
                    string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoDelayTradeParams.xml");
                    try
                    {
                        intance = FormHelper.XmlDeserializeObject<RepoDelayTradeParams>(File.ReadAllText(path));
                    }
                    catch
                    {
                        // Any failure, such as a missing file or bad XML, falls back to a fresh
                        // instance with this default focus target instead of failing the screen:
                        // "2" (trade quantity), which the settings form parses as a number and
                        // which keeps the order forms' reset button as the tab stop.
                        intance.NextFocus = "2";
                    }
                }
                return intance;
            }
        }

        public void Save()
        {
            try
            {
                string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoDelayTradeParams.xml");
                // File.CreateText overwrites any existing file, so the XML always reflects the
                // whole current object.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<RepoDelayTradeParams>(this));
                }
            }
            catch (Exception ex)
            {
                // Save failures are logged and swallowed, so callers never see an exception from
                // Save.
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
