using System;
using System.IO;
using Brarovo.Common;
using Xunit;

namespace Client.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void FirstStartOnCleanMachineGetsDefaultServerAndSavedFileLoadsBack()
        {
            // Mono takes the user's application data folder from XDG_CONFIG_HOME.
            var home = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);

            Assert.StartsWith(home, Config.HomePath);
            Assert.Equal("http://localhost:8080/brarovo", Config.ServerURL);
            var server = Assert.Single(Config.ServersList);
            Assert.Equal("localhost", server.ServerAddr);

            Assert.True(Config.Save());
            var loaded = Config.Load();
            Assert.Equal("localhost", loaded.savedServerAddr);
            Assert.Equal(8080, loaded.savedServerPort);
            Assert.Equal("/brarovo", loaded.savedServerSubUrl);
            Assert.Equal(8080, Assert.Single(loaded.serversList).Port);
        }
    }
}
