using System;
using System.Linq;
using System.Threading;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Licensing.Client;
using Brarovo.Plugin.Delivery.DeliveryTerminals;
using Brarovo.UI.Common;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The delivery terminals tab and its list control, against the server stand-in.
    public class DeliveryTerminalsTabTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public DeliveryTerminalsTabTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void TabBuildsNoControlWithoutCallCentreOrDeliveryModule()
        {
            Assert.Null(new DeliveryTerminalTabPage().CreateControl());
        }

        [Fact]
        public void ListShowsTheRepositoryTerminals()
        {
            var registered = new DeliveryTerminal(Guid.NewGuid()) { DisplayName = "Kitchen", Registered = true, Revision = 1 };
            var spare = new DeliveryTerminal(Guid.NewGuid()) { DisplayName = "Spare", Revision = 2 };
            DeliveryTerminalRepository.Instance.Update(new[] { registered, spare });
            var model = new DeliveryTerminalsModel();
            var controller = new DeliveryTerminalController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance);
            using (var control = new DeliveryTerminalGridControl(controller, model))
            {
                control.InitializeControl();
                control.UpdateView();
                var kitchen = model.ListRecords.Single(r => r.Id == registered.Id);
                Assert.Equal("Kitchen", kitchen.Name);
                Assert.True(kitchen.AllowExchange());
                Assert.False(model.ListRecords.Single(r => r.Id == spare.Id).AllowExchange());
                // Without module 1400 a second exchanging terminal is refused.
                Assert.False(controller.CanRestoreDeliveryTerminal(model));
            }
        }
    }
}
