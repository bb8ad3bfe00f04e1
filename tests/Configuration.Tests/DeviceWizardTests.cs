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
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The device control tab's "add device" wizard, driven page by page as the user would,
    // against the server stand-in (the devices themselves are outside: a virtual register is set up).
    public class DeviceWizardTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public DeviceWizardTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            // The wizard and the messages are shown over the main window.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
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

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        [Fact]
        public void AddDeviceWizardSetsUpAVirtualCashRegisterOnTheServer()
        {
            var tab = new DeviceControl.DeviceControlTab("Devices");
            using (var control = (DeviceControl)tab.CreateControl())
            {
                Assert.True(tab.LoadData(control));
                AddThroughTheWizard(control);
            }
        }

        [Fact]
        public void FiscalRegisterSheetOfTheSettingsPageKeepsAnEditedPortThatTheServerStores()
        {
            var register = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, new ShtrihFRFDriver { Name = "ShtrihFRFDriver" }, "Fiscal register");
            register.Settings = register.Settings as ShtrihDriverSettings ?? new ShtrihDriverSettings { PortNumber = 1, BaudRate = 115200 };
            var shared = new DeviceSharedData { Device = register, Driver = register.Driver };
            using (var wizard = new WizardControl())
            {
                var page = new PageDeviceSettings(shared);
                wizard.AddPage(page);
                // The wizard enters the settings page with its Next button.
                page.OnActivate(true);
                var sheet = page.panelCustom.Controls.OfType<FRSheet>().Single();
                Field<DevExpress.XtraEditors.SpinEdit>(sheet, "spinPortNumber").Value = 5;
                Assert.Equal(5, ((ShtrihDriverSettings)register.Settings).PortNumber);
                // The wizard's finish sends the device with its settings to the server.
                ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(shared.Device)).CallSync();
            }

            WaitFor(() => (EntityManager.INSTANCE.Get<CashRegister>(register.Id)?.Settings as ShtrihDriverSettings)?.PortNumber == 5);
        }

        [Fact]
        public void CashDrawerAddedOnTheFiscalRegisterSheetIsStoredWithTheRegister()
        {
            var drawer = new CashDrawerDevice(Guid.NewGuid()) { Name = new LocalizableValue("Bar drawer") };
            ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(drawer)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<CashDrawerDevice>(drawer.Id) != null);
            var register = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, new ShtrihFRFDriver { Name = "ShtrihFRFDriver" }, "Fiscal register");
            register.Settings = register.Settings as ShtrihDriverSettings ?? new ShtrihDriverSettings { PortNumber = 1, BaudRate = 115200 };
            var shared = new DeviceSharedData { Device = register, Driver = register.Driver };
            using (var wizard = new WizardControl())
            {
                var page = new PageDeviceSettings(shared);
                wizard.AddPage(page);
                page.OnActivate(true);
                var drawers = Field<Brarovo.UI.Common.CashDrawerChoosingControl>(page.panelCustom.Controls.OfType<FRSheet>().Single(), "cashDrawerChoosingControl");
                // The user adds a row and picks the stored drawer among the free ones the row offers.
                Call(drawers, "buttonAdd_Click", null, EventArgs.Empty);
                var offered = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(drawers, "cbCashDrawer").Items.OfType<CashDrawerDevice>().Single(d => d.Id == drawer.Id);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(drawers, "gvCashDrawerDevice");
                view.SetRowCellValue(view.FocusedRowHandle, "CashDrawer", offered);
                // The wizard's finish sends the device with its settings to the server.
                ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(shared.Device)).CallSync();
            }

            WaitFor(() => EntityManager.INSTANCE.Get<CashRegister>(register.Id)?.CashDrawers.Any(holder => holder.CashDrawerDevice?.Id == drawer.Id) == true);
        }

        [Fact]
        public void VirtualRegisterSheetClearsTheFullChequeBoxWithItsFlagWhenEmulationIsTurnedOff()
        {
            var printer = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, new ChequePrinterStub { Name = "ChequePrinterStub" }, "Printer register");
            printer.Number = 7;
            ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(printer)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<CashRegister>(printer.Id) != null);
            var driver = new ChequePrinterStub { Name = "ChequePrinterStub", EmulateFiscalCheques = true, PrinterDevice = EntityManager.INSTANCE.Get<CashRegister>(printer.Id) };
            var register = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, driver, "Virtual register");
            register.Number = 8;
            register.FullCheque = true;
            var shared = new DeviceSharedData { Device = register, Driver = register.Driver };
            using (var wizard = new WizardControl())
            {
                var page = new PageDeviceSettings(shared);
                wizard.AddPage(page);
                page.OnActivate(true);
                var sheet = page.panelCustom.Controls.OfType<VirtualCashRegister>().Single();
                var fullCheque = Field<DevExpress.XtraEditors.CheckEdit>(sheet, "checkFullCheque");
                Assert.True(fullCheque.Checked);
                // The user turns cheque emulation off: the full-cheque option goes with it.
                Field<DevExpress.XtraEditors.CheckEdit>(sheet, "checkEmulateFiscalCheques").Checked = false;
                Assert.False(register.FullCheque);
                Assert.False(fullCheque.Checked);
            }
        }

        [Fact]
        public void AComputerAddedOnTheServicePageIsListedAsItsAgent()
        {
            var page = new PageSelectService(new DeviceSharedData(), null);
            var wizard = new WizardControl();
            wizard.AddPage(page);
            // The wizard enters its first page.
            page.OnActivate(true);
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The user names the computer and confirms.
                    timer.Tick += (sender, args) =>
                    {
                        var form = Application.OpenForms.OfType<Brarovo.Configuration.Devices.ComputerParametersForm>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        timer.Stop();
                        Field<DevExpress.XtraEditors.TextEdit>(form, "editName").Text = "BAR-PC";
                        Field<DevExpress.XtraEditors.SimpleButton>(form, "sbOk").PerformClick();
                    };
                    timer.Start();
                    Call(page, "buttonAdd_Click", null, EventArgs.Empty);
                }
                WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<Agent>().Any(agent => agent.NameLocal == "BAR-PC"));
                Call(page, "buttonRefresh_Click", null, EventArgs.Empty);
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Configuration.Tests.UnansweredMessageBoxes.Answer;
                wizard.Dispose();
            }

            Assert.Empty(messages);
            var computers = Field<DevExpress.XtraEditors.ImageListBoxControl>(page, "listComputers");
            // Listed under its name (an agent that has reported no addresses yet is marked as such).
            Assert.Contains(Enumerable.Range(0, computers.Items.Count), i => computers.Items[i].Value.ToString().StartsWith("BAR-PC"));
        }

        private void AddThroughTheWizard(DeviceControl control)
        {

            DeviceSharedData shared = null;
            var pagesSeen = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var wizard = Application.OpenForms.OfType<WizardControl>().FirstOrDefault(form => form.Visible);
                    if (wizard == null)
                        return;
                    var page = Enumerable.Range(0, wizard.PageCount).Select(i => wizard[i]).FirstOrDefault(p => p.Visible);
                    if (page == null || pagesSeen.Contains(page.GetType().Name))
                        return;
                    pagesSeen.Add(page.GetType().Name);
                    if (page is PageSelectService)
                    {
                        Field<DevExpress.XtraEditors.CheckEdit>(page, "checkEditVirtualDevice").Checked = true;
                    }
                    else if (page is PageSelectDevice devicePage)
                    {
                        shared = devicePage.sharedData;
                        var types = Field<DevExpress.XtraEditors.RadioGroup>(page, "radioDeviceTypes");
                        types.SelectedIndex = types.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().ToList().FindIndex(item => (int)item.Value == 0);
                        var devices = Field<DevExpress.XtraEditors.ListBoxControl>(page, "listBoxDevices");
                        Assert.NotEqual(0, devices.Items.Count);
                        devices.SelectedIndex = 0;
                    }
                    Call(wizard, "buttonNext_Click", wizard.buttonNext, EventArgs.Empty);
                };
                timer.Start();
                Call(control, "buttonAdd_Click", null, EventArgs.Empty);
            }

            Assert.Equal(new[] { "PageSelectService", "PageSelectDevice", "PageDeviceSettings" }, pagesSeen);
            var added = shared.Device;
            Assert.Equal(Guid.Empty, added.AgentId.GetValueOrDefault());
            Assert.IsType<ChequePrinterStub>(added.Driver);
            var stored = EntityManager.INSTANCE.Get<AgentDevice>(added.Id);
            Assert.NotNull(stored);
            Assert.Equal(added.Driver.Name, stored.Driver.Name);
        }
    }
}
