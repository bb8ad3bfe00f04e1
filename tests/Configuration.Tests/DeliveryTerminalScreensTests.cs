using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor;
using Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Licensing.Client;
using Brarovo.Plugin.Delivery.DeliveryTerminals;
using Brarovo.UI.Common;
using Server.Tests;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    /// <summary>
    /// The delivery menu's restrictions and terminal workload screens list the registered
    /// delivery terminals the server stand-in keeps.
    /// </summary>
    public class DeliveryTerminalScreensTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public DeliveryTerminalScreensTests()
        {
            Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        /// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        /// <summary>A registered terminal of a department, kept on the server.</summary>
        private static DeliveryTerminal SavedTerminal(string name, bool registered = true)
        {
            var terminal = new DeliveryTerminal(Guid.NewGuid()) { Name = name, DisplayName = name, Registered = registered, DepartmentEntityId = Guid.NewGuid() };
            Assert.True(DeliveryTerminalRepository.Instance.Save(terminal).Succeed);
            // The shared terminal cache, filled from the server's list as the terminal screens fill it.
            DeliveryTerminalRepository.Instance.Data.Clear();
            Assert.True(DeliveryTerminalRepository.Instance.Update(true));
            return terminal;
        }

        private static T ModelOf<T>(object control)
        {
            return (T)control.GetType().GetField("model", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }

        [Fact]
        public void RestrictionsOfferTheRegisteredTerminals()
        {
            var kitchen = SavedTerminal("North kitchen");
            var spare = SavedTerminal("Spare kitchen", registered: false);

            var page = new DeliveryRestrictionsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            var offered = ModelOf<DeliveryRestrictionsModel>(control).DeliveryTerminals.Select(t => t.Id).ToList();
            Assert.Contains(kitchen.Id, offered);
            Assert.DoesNotContain(spare.Id, offered);
        }

        [Fact]
        public void WorkloadReportListsTheRegisteredTerminals()
        {
            var kitchen = SavedTerminal("South kitchen");

            var page = new TerminalWorkloadReportTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            Assert.Contains(ModelOf<TerminalsWorkloadModel>(control).ActiveTerminals, t => t.Id == kitchen.Id);
        }
    }
}
