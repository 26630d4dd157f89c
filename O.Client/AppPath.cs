/*
 * Sets the working folder and makes sure Config and Config\Local exist beneath it, storing their
 * absolute paths.
 */
using System.IO;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>The client's folders, under the folder it runs from.</summary>
    public class AppPath : IAppPath
    {
        public AppPath(string workingPath)
        {
            WorkingPath = workingPath;
            // CreateDirectory also succeeds when the folder already exists, so every start can run
            // this.
            ConfigPath = Directory.CreateDirectory(Path.Combine(workingPath, "Config")).FullName;
            // Local sits inside Config, so ConfigPath must be set first.
            LocalConfigPath = Directory.CreateDirectory(Path.Combine(ConfigPath, "Local")).FullName;
        }

        public string WorkingPath { get; private set; }
        public string ConfigPath { get; private set; }
        public string LocalConfigPath { get; private set; }
    }
}
