using System;
using System.Linq;
using System.Threading;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration;
using Brarovo.Licensing.Client;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using DevExpress.XtraTreeList;
using Brarovo.Framework.Common.DependencyInjection;
using Server.Tests;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    // The restaurant configuration tab of the main menu: it opens on the stand-in's corporation.
    public class RmsConfigurationTabTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public RmsConfigurationTabTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
        }

        /// <summary>The completion models as the program registers them.</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void RestaurantPageOfTheTabShowsEverySettingsTab()
        {
            Assert.Equal("brarovoControl", new RmsConfigurationTab("Restaurant").GetTabPageId());
            using (var page = new RestaurantPropertyPage())
            {
                var tabs = page.Controls.OfType<DevExpress.XtraTab.XtraTabControl>().Single();
                Assert.Contains(tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>(), p => p.Text == "Currencies");
                Assert.True(tabs.TabPages.Count >= 10);
            }
        }
    }
}
