using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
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

        // A terminal the server keeps, with a department (the list leaves out terminals without one).
        private static DeliveryTerminal SavedTerminal(string name)
        {
            var terminal = new DeliveryTerminal(Guid.NewGuid()) { Name = name, DisplayName = name, DepartmentEntityId = Guid.NewGuid() };
            Assert.True(DeliveryTerminalRepository.Instance.Save(terminal).Succeed);
            return terminal;
        }

        // Forgets the cached terminals, so the list is filled from the server alone.
        private static DeliveryTerminalListRecord Reloaded(DeliveryTerminalTabPage page, DeliveryTerminalGridControl control, DeliveryTerminalsModel model, Guid id)
        {
            DeliveryTerminalRepository.Instance.Data.Clear();
            Assert.True(page.LoadData(control));
            return model.ListRecords.Single(r => r.Id == id);
        }

        [Fact]
        public void TabListsSavedTerminalsAndAnEditIsReadBack()
        {
            var terminal = SavedTerminal("Kitchen");
            var model = new DeliveryTerminalsModel();
            var page = new DeliveryTerminalTabPage();
            // Built as CreateControl builds it behind its licence check, which refuses here.
            using (var control = new DeliveryTerminalGridControl(new DeliveryTerminalController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance), model))
            {
                control.InitializeControl();
                var listed = Reloaded(page, control, model, terminal.Id);
                Assert.Equal("Kitchen", listed.Name);
                Assert.False(listed.IsRegistered);

                var record = new DeliveryTerminalEditRecord(DeliveryTerminalRepository.Instance.Load(terminal.Id))
                {
                    CustomName = "  Pizza  ", Address = "Main street 1", IsRegistered = true
                };
                Assert.True(new DeliveryTerminalEditController(DeliveryTerminalRepository.Instance).Save(record).Succeed);

                Assert.True(Reloaded(page, control, model, terminal.Id).IsRegistered);
                var stored = DeliveryTerminalRepository.Instance.Load(terminal.Id);
                Assert.Equal("Pizza", stored.CustomName);
                Assert.Equal("Main street 1", stored.Address);
            }
        }

        [Fact]
        public void AddCreatesTheTerminalOnTheServerAndReportsAMissingConnectionCode()
        {
            // The error message is owned by the main form's thread.
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
            try
            {
                var controller = new DeliveryTerminalController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance);
                // The connection code service has no address here, so no code comes.
                Assert.False(controller.AddRecord(string.Empty));
                // The terminal was created before the code was asked for, and stays.
                var watch = Stopwatch.StartNew();
                Func<bool> created = () => EntityManager.INSTANCE.GetAll<Terminal>().Any(t => t.NameLocal == Brarovo.Configuration.Properties.Resources.NewDeliveryTerminal && t.LauncherId != null);
                while (!created() && watch.Elapsed < TimeSpan.FromSeconds(20))
                    Thread.Sleep(100);
                Assert.True(created());
            }
            finally
            {
                UpdateManager.INSTANCE.StopListen();
            }
        }

        [Fact]
        public void RegisterAndDeleteCommandsChangeTheServerCopy()
        {
            var terminal = SavedTerminal("Bar");
            var model = new DeliveryTerminalsModel();
            var controller = new DeliveryTerminalController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance);
            using (var control = new DeliveryTerminalGridControl(controller, model))
            {
                control.InitializeControl();
                var page = new DeliveryTerminalTabPage();
                Assert.True(controller.ChangeRegistered(Reloaded(page, control, model, terminal.Id)));
                Assert.True(Reloaded(page, control, model, terminal.Id).IsRegistered);

                Assert.True(controller.SetDeleted(terminal.Id, true));
                var deleted = Reloaded(page, control, model, terminal.Id);
                Assert.True(deleted.IsDeleted);
            }
        }
    }
}
