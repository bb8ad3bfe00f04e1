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
    }
}
