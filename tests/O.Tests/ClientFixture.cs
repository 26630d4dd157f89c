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
            var working = Path.Combine(Path.GetTempPath(), "O.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(working);
            ClientStartup.Initialize(settings, working);
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
