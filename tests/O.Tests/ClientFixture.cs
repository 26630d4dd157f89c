using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using O.Client;
using Xunit;

namespace O.Tests
{
    /// <summary>Starts the client's context once, as O.Client.exe does, from its own .config.</summary>
    public class ClientFixture
    {
        public ClientFixture()
        {
            var exe = typeof(ClientStartup).Assembly.Location;
            var config = ConfigurationManager.OpenExeConfiguration(exe);
            var settings = new NameValueCollection();
            foreach (KeyValueConfigurationElement e in config.AppSettings.Settings) settings[e.Key] = e.Value;
            // A folder of its own that ends with a separator, as the program's base directory does, with
            // the settings the program ships with (Config\ beside O.Client.exe).
            var working = Path.Combine(Path.GetTempPath(), "O.Tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            var shipped = Path.Combine(Path.GetDirectoryName(exe), "Config");
            foreach (var file in Directory.Exists(shipped) ? Directory.GetFiles(shipped, "*", SearchOption.AllDirectories) : new string[0])
            {
                var copy = Path.Combine(working, "Config", file.Substring(shipped.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            ClientStartup.Initialize(settings, working);
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
