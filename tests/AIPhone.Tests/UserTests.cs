using System.IO;
using System.Threading.Tasks;
using AI_Phone;
using Xunit;

namespace AIPhone.Tests
{
    public class UserTests
    {
        public UserTests()
        {
            TestData.Init();
        }

        private static User WithConfig(string json)
        {
            return new User { config = SimpleJSON.JSONNode.Parse(json) };
        }

        [Fact]
        public void SettingsWithSipAccountAndModelKeyAreValid()
        {
            User user = WithConfig("{\"SIP-Benutzername\":\"100\",\"SIP-Registername\":\"100\",\"SIP-Passwort\":\"pw\",\"SIP-Server\":\"pbx.test\",\"OpenAI-ApiKey\":\"key\"}");
            Assert.True(user.ValidSettings());
        }

        [Fact]
        public void SettingsWithoutServerAreNotValid()
        {
            User user = WithConfig("{\"SIP-Benutzername\":\"100\",\"SIP-Passwort\":\"pw\",\"SIP-Server\":\" \",\"OpenAI-ApiKey\":\"key\"}");
            Assert.False(user.ValidSettings());
        }

        [Fact]
        public void MailingDataComesFromTheMailingSection()
        {
            User user = WithConfig("{\"mailing\":{\"host\":\"127.0.0.1\",\"port\":\"2525\",\"from\":\"ai@localhost\"}}");
            Assert.Equal("2525", user.GetMailingData("port"));
            Assert.Equal("", user.GetData("SIP-Number"));
        }

        [Fact]
        public async Task AnUpdatedVersionKeepsTheSipAccountAndModelKey()
        {
            string settings = Path.Combine(Tools.applicationInstallPath, "settings.json");
            string userConfig = Path.Combine(Tools.applicationDataPath, "user-config");
            try
            {
                WithConfig("{\"version\":\"1\",\"SIP-Server\":\"pbx.test\",\"OpenAI-ApiKey\":\"key\"}").SaveConfig();
                File.WriteAllText(settings, "{\"version\":\"2\",\"SIP-Server\":\"\",\"OpenAI-ApiKey\":\"\"}");
                var user = new User();
                await user.LoadConfigAsync();
                Assert.Equal("2", user.GetData("version"));
                Assert.Equal("pbx.test", user.GetData("SIP-Server"));
                Assert.Equal("key", user.GetData("OpenAI-ApiKey"));
            }
            finally
            {
                File.Delete(settings);
                File.Delete(userConfig);
            }
        }
    }
}
