/*
 * Follows the same lazy load-and-cache pattern as the other repo settings classes, bound to
 * RepoReleaseTradeParams.xml in the configured path, with Save writing the cached object back over
 * that file.
 */
using System;
using O.Common.GlobalContext;
using System.IO;
using O.Common.Public;

namespace O.Menu.Trade.FixedIncome
{
    public class RepoReleaseTradeParams
    {
        private static RepoReleaseTradeParams intance = null; //实例

        public static RepoReleaseTradeParams Intance
        {
            get
            {
                //实例为空则读取XML文件配置项
                if (intance == null)
                {
                    intance = new RepoReleaseTradeParams();
                    string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoReleaseTradeParams.xml");
                    try
                    {
                        intance = FormHelper.XmlDeserializeObject<RepoReleaseTradeParams>(File.ReadAllText(path));
                    }
                    catch
                    {
                        // The fallback here is the literal text "NextFocusControl", not a numeric
                        // string like the defaults in the sibling settings classes, so NextFocus
                        // can hold arbitrary text.
                        intance.NextFocus = "NextFocusControl";
                    }
                }
                return intance;
            }
        }

        public void Save()
        {
            try
            {
                string path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "RepoReleaseTradeParams.xml");
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.Write(FormHelper.ObjectSerializeXml<RepoReleaseTradeParams>(this));
                }
            }
            catch (Exception ex)
            {
                // This message is a literal string rather than a resource entry; the exception is
                // logged and not rethrown.
                GContext.Get<ILogManager>().LogException("保存新债逆回购交易菜单配置异常", "", ex);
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
