using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Configuration;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The device control tab of the administration menu, against the server stand-in.
    public class DeviceControlTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public DeviceControlTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        private static IEnumerable<T> Descendants<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                {
                    yield return found;
                }
                foreach (var inner in Descendants<T>(child))
                {
                    yield return inner;
                }
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static T Stored<T>(T device) where T : AgentDevice
        {
            ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(device)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<T>(device.Id) != null);
            return EntityManager.INSTANCE.Get<T>(device.Id);
        }

        [Fact]
        public void DeviceControlTabListsTheStoredDevices()
        {
            var register = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, new ChequePrinterStub { Name = "ChequePrinterStub" }, "Virtual register 1");
            Stored(register);
            var scale = (ScaleDevice)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "ScaleDevice")
                .CreateDevice(Guid.NewGuid(), null, new CASScaleDriver { Name = "CASScaleDriver" }, "Scale at the bar");
            Stored(scale);

            var page = new DeviceControl.DeviceControlTab("Devices");
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            var view = (ColumnView)Descendants<GridControl>(control).First().MainView;
            var devices = Enumerable.Range(0, view.RowCount).Select(view.GetRow)
                .Select(row => (AgentDevice)row.GetType().GetProperty("Device", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(row)).ToList();
            Assert.Contains(devices, device => device.Id == register.Id && device.NameLocal == "Virtual register 1");
            Assert.Contains(devices, device => device.Id == scale.Id && device.Driver is CASScaleDriver);
        }

        private static string GenerateName(AgentDriver driver)
        {
            var creator = typeof(DeviceControl).Assembly.GetType("Brarovo.Configuration.DeviceListCreator");
            return (string)creator.GetMethod("GenerateName").Invoke(null, new object[] { driver });
        }

        [Fact]
        public void ANewDeviceIsNamedAfterItsDriverWithTheFirstFreeNumber()
        {
            var driver = new CASScaleDriver { Name = "CASScaleDriver", Description = "Scale" };
            Assert.Equal("Scale", GenerateName(driver));

            var scales = DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "ScaleDevice");
            Stored((ScaleDevice)scales.CreateDevice(Guid.NewGuid(), null, driver, "Scale"));
            var deleted = (ScaleDevice)scales.CreateDevice(Guid.NewGuid(), null, driver, "Scale (1)");
            deleted.Deleted = true;
            Stored(deleted);

            // A deleted device does not hold its name.
            Assert.Equal("Scale (1)", GenerateName(driver));
        }

        [Fact]
        public void ACashServerTheAgentReportsIsAttachedOnTheServerAsItsRowDescribesIt()
        {
            // A computer whose agent runs a cash server the server does not know yet.
            var agent = new Agent(Guid.NewGuid());
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, agent).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Agent>(agent.Id) != null);
            var cashServerId = Guid.NewGuid();
            var keep = new RemoteMethodCaller("deviceTest", "saveAgentInfo");
            keep.AddArg("info", typeof(AgentInfo));
            keep.CreateCall<object>(new AgentInfo
            {
                AgentId = agent.Id,
                AgentDevices = new List<AgentDeviceInfo> { new AgentDeviceInfo(cashServerId, "CashServerDriver", "Working", "Ready", 4, new CashServerDriverSettings { FriendlyName = "Front cash server" }) }
            }).CallSync();

            var page = new DeviceControl.DeviceControlTab("Devices");
            var control = (DeviceControl)page.CreateControl();
            Assert.True(page.LoadData(control));
            var row = Field<List<DeviceHelper>>(control, "deviceList").Single(helper => helper.DeviceId == cashServerId);
            Assert.True(row.NotRegisterCashServer);
            // The user opens the row's settings, agrees to register it and finishes the settings wizard.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.OK;
            try
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var wizard = Application.OpenForms.OfType<WizardControl>().FirstOrDefault(form => form.Visible);
                        if (wizard == null)
                            return;
                        timer.Stop();
                        typeof(WizardControl).GetMethod("buttonNext_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(wizard, new object[] { wizard.buttonNext, EventArgs.Empty });
                    };
                    timer.Start();
                    typeof(DeviceControl).GetMethod("ConfigureAgentDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { row });
                }
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Configuration.Tests.UnansweredMessageBoxes.Answer;
                control.Dispose();
            }

            var get = new RemoteMethodCaller("deviceTest", "getAgentDeviceInfo");
            get.AddArg("id", typeof(Guid));
            var attached = get.CreateCall<AgentDeviceInfo>(cashServerId).CallSync();
            // The device is attached as its row described it.
            Assert.Equal(cashServerId, attached.Id);
            Assert.Equal(row.DeviceModel, attached.Model);
            Assert.Equal(row.Status, attached.Status);
            Assert.Equal(row.State, attached.State);
            Assert.Equal(row.StateCode, attached.StateCode);
            Assert.IsType<CashServerDriverSettings>(attached.Settings);
        }
    }
}
