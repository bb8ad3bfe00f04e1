using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Configuration;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Configuration.FrontReports;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor;
using Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;
using Unity;
using Xunit;

// The tab tests share the client's one server session, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Configuration.Tests
{
    // The chain screens (period close report, replication monitor) and the delivery screens the
    // navigation panel opens, against the server stand-in.
    public class ChainAndDeliveryTabsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ChainAndDeliveryTabsTests()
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

        private static List<object> Rows(Control control, string gridName = null)
        {
            var view = (ColumnView)Descendants<GridControl>(control).First(g => gridName == null || g.Name == gridName).MainView;
            return Enumerable.Range(0, view.RowCount).Select(view.GetRow).ToList();
        }

        private static object Property(object row, string name)
        {
            return row.GetType().GetProperty(name).GetValue(row);
        }

        private static Department StoreDepartment(string name)
        {
            var department = new Department(Guid.NewGuid())
            {
                NameLocal = name,
                BusinessDateSettings = new BusinessDateSettings { DayStartTime = new DayTime(6 * 60) },
                OperationalDaySettings = new OperationalDaySettings { DayCloseTime = new DayTime(23 * 60) }
            };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null);
            return EntityManager.INSTANCE.Get<Department>(department.Id);
        }

        [Fact]
        public void ClosePeriodReportShowsEachDepartmentWithItsScheduledClose()
        {
            var department = StoreDepartment("North");
            var planned = new DateTime(2026, 12, 31);
            var task = new DepartmentPeriodCloseTask { Department = department, PlannedDate = planned, PeriodClosingDate = new DateTime(2026, 12, 1) };
            ServiceClientFactory.CorporationService.SchedulePeriodChanges(new List<DepartmentPeriodCloseTask> { task }).CallSync();

            var page = new ClosePeriodReportTab("Period close");
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            var rows = Rows(control);
            var north = rows.Single(r => Equals(Property(r, "Department"), department));
            Assert.Equal(planned.ToShortDateString(), Property(north, "ShedulerNextTentativeDate").ToString());
            Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString(), Property(north, "ShedulerTentativeDate").ToString());
        }

        [Fact]
        public void SynchroMonitorListsTheDepartmentsReplicatedInThePeriod()
        {
            // The departments chooser stands on the one corporation of the office, the department's parent.
            var department = new Department(Guid.NewGuid()) { NameLocal = "Replicated", Parent = Brarovo.Common.CompanySetup.NullableCorporation };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null);
            department = EntityManager.INSTANCE.Get<Department>(department.Id);
            var recent = new SynchroEntity(Guid.NewGuid()) { Department = department, LastSendDate = DateTime.Now, LastReceiveDate = DateTime.Now, Status = SynchroEntityStatus.SUCCESS };
            var old = new SynchroEntity(Guid.NewGuid()) { Department = department, LastSendDate = DateTime.Now.AddYears(-1), LastReceiveDate = DateTime.Now.AddYears(-1) };
            foreach (var entity in new[] { recent, old })
            {
                var update = new RemoteMethodCaller("configurationTest", "updateSynchroEntity");
                update.AddArg("entity", typeof(SynchroEntity));
                update.CreateCall<object>(entity).CallSync();
            }
            WaitFor(() => EntityManager.INSTANCE.Get<SynchroEntity>(old.Id) != null && EntityManager.INSTANCE.Get<SynchroEntity>(recent.Id) != null);

            var page = new SynchroMonitorTab("Synchro monitor");
            List<SynchroMonitorRecord> listed;
            using (var window = new Form())
            {
                var control = page.CreateControl();
                window.Controls.Add(control);
                window.Show();
                Assert.True(page.LoadData(control));
                listed = ((IEnumerable<SynchroMonitorRecord>)Descendants<BrarovoDataViewControl>(control).First().DataSource).ToList();
                page.Closed(control);
            }

            Assert.Contains(listed, r => r.Id == recent.Id && Equals(r.Department, department));
            Assert.DoesNotContain(listed, r => r.Id == old.Id);
        }

        [Fact]
        public void DeliverySettingsTabListsTheStoredCancelCauses()
        {
            var cause = new DeliveryCancelCause(Guid.NewGuid(), new LocalizableValue("Customer left"));
            Assert.True(CancelCauseRepository.Instance.UpdateCancelCauses(new List<ByValue<DeliveryCancelCause>> { new ByValue<DeliveryCancelCause>(cause) }).Succeed);
            WaitFor(() => CancelCauseRepository.Instance.Data.ContainsKey(cause.Id));

            var controller = new DeliverySettingsController(DeliverySettingsRepository.Instance, Brarovo.UI.BRDCustomers.Cities.CitiesRepository.Instance, CancelCauseRepository.Instance);
            var model = controller.CreateDeliverySettingsModel();
            Assert.Contains(model.CancelCauses, c => c.Name == "Customer left");
            Assert.Equal("Riverside", model.DefaultCity.Name);

            model.MarketingSourceRequired = true;
            model.DeliveryBillCount = 3;
            // A delivery region added in the regions list.
            controller.AddEmptyRegion(model);
            var region = model.DeliveryRegions.Last();
            region.Name = " Riverside north ";
            Assert.True(controller.Save(model).Succeed);
            WaitFor(() => EntityManager.INSTANCE.Get<Region>(region.Id) != null);
            Assert.Equal("Riverside north", EntityManager.INSTANCE.Get<Region>(region.Id).NameLocal);
            var onServer = new RemoteMethodCaller("configurationTest", "getDeliverySettings").CreateCall<Brarovo.Data.DeliverySettings>().CallSync();
            Assert.True(onServer.MarketingSourceRequired);
            Assert.Equal(3, onServer.DeliveryBillCount);
            // The server's city, the default its delivery settings name.
            Assert.Equal(EntityManager.INSTANCE.GetAll<City>().Single(c => c.Name == "Riverside").Id, onServer.DefaultCity);
        }

        [Fact]
        public void CancelCauseDialogKeepsTheCauseUnchangedWhileItsNameClashes()
        {
            var settings = new DeliverySettingsModel();
            var stored = new CancelCauseModel(settings, new DeliveryCancelCause(Guid.NewGuid(), new LocalizableValue("Late")));
            var other = new CancelCauseModel(settings, new DeliveryCancelCause(Guid.NewGuid(), new LocalizableValue("Rude")));
            settings.CancelCauses.Add(stored);
            settings.CancelCauses.Add(other);
            var controller = new CancelCauseEditController(CancelCauseRepository.Instance);

            var record = new CancelCauseEditRecord(settings, other) { Name = " Late " };
            Assert.False(controller.Save(record).Succeed);
            Assert.Equal("Rude", other.Name);

            record.Deleted = true;
            Assert.True(controller.Save(record).Succeed);
            Assert.Equal(" Late ", other.Name);
            Assert.True(other.Deleted);
            Assert.True(other.IsChanged);
        }

        [Fact]
        public void DeliverySettingsTabListsACauseAddedWithItsDialogAndHidesItWhenDeleted()
        {
            var settings = new DeliverySettingsModel();
            settings.SubscribeToChildEvents();
            using (var window = new Form())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                var control = (DeliverySettingsControl)new DeliverySettingsTabPage().CreateControl();
                window.Controls.Add(control);
                window.Show();
                control.LoadData(new DeliverySettingsController(DeliverySettingsRepository.Instance, Brarovo.UI.BRDCustomers.Cities.CitiesRepository.Instance, CancelCauseRepository.Instance), settings);
                // The dialog opens with no name; the user types one and saves.
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<Brarovo.UI.DeliveryCancelCauseEditForm>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Descendants<DevExpress.XtraEditors.TextEdit>(dialog).Single().Text = "Customer left";
                    Descendants<DevExpress.XtraEditors.SimpleButton>(dialog).Single(b => b.Name == "buttonSave").PerformClick();
                    if (dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                Button(control, "btnAddNewCancelCause").PerformClick();
                Assert.Equal("Customer left", Property(Assert.Single(Rows(control, "gridDeliveryCancelCauses")), "Name"));

                // Deleted, the cause is listed only while deleted causes are shown.
                Button(control, "btnDeleteCancelCause").PerformClick();
                Assert.Empty(Rows(control, "gridDeliveryCancelCauses"));
                Descendants<DevExpress.XtraEditors.CheckEdit>(control).Single(c => c.Name == "chkShowDeletedCancelCauses").Checked = true;
                Assert.Equal(true, Property(Assert.Single(Rows(control, "gridDeliveryCancelCauses")), "Deleted"));
            }
        }

        private static Button Button(Control control, string name) => Descendants<Button>(control).Single(b => b.Name == name);

        /// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        [Fact]
        public void DeliveryRestrictionsAndTerminalWorkloadTabsListTheRegisteredTerminals()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // A registered terminal of a department and an unregistered one, kept on the server; the
            // shared terminal cache is filled from the server's list as the terminal screens fill it.
            var kitchen = new DeliveryTerminal(Guid.NewGuid()) { Name = "North kitchen", Registered = true, DepartmentEntityId = Guid.NewGuid() };
            var spare = new DeliveryTerminal(Guid.NewGuid()) { Name = "Spare kitchen", DepartmentEntityId = Guid.NewGuid() };
            Assert.True(Brarovo.Plugin.Delivery.DeliveryTerminals.DeliveryTerminalRepository.Instance.Save(kitchen).Succeed);
            Assert.True(Brarovo.Plugin.Delivery.DeliveryTerminals.DeliveryTerminalRepository.Instance.Save(spare).Succeed);
            Assert.True(Brarovo.Plugin.Delivery.DeliveryTerminals.DeliveryTerminalRepository.Instance.Update(true));
            var fields = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

            var restrictions = new DeliveryRestrictionsTabPage();
            var restrictionsControl = restrictions.CreateControl();
            Assert.True(restrictions.LoadData(restrictionsControl));
            var offered = ((DeliveryRestrictionsModel)restrictionsControl.GetType().GetField("model", fields).GetValue(restrictionsControl)).DeliveryTerminals;
            Assert.Contains(offered, t => t.Id == kitchen.Id);
            Assert.DoesNotContain(offered, t => t.Id == spare.Id);

            var workload = new TerminalWorkloadReportTabPage();
            var workloadControl = workload.CreateControl();
            Assert.True(workload.LoadData(workloadControl));
            Assert.Contains(((TerminalsWorkloadModel)workloadControl.GetType().GetField("model", fields).GetValue(workloadControl)).ActiveTerminals, t => t.Id == kitchen.Id);
        }

        [Fact]
        public void FrontReportsTabListsTheStoredReports()
        {
            var report = new FrontReport(Guid.NewGuid(), new LocalizableValue("Shift sales"))
            {
                CategoryName = new LocalizableValue("Sales"),
                ReportType = ReportType.REGULAR,
                ReportSource = ReportSource.CUSTOM_TEMPLATE_REPORT,
                Template = "Total: @Model.Total",
                Pages = new List<ReportParametersPage> { new ReportParametersPage("Period", "Choose the period") }
            };
            ServiceClientFactory.FrontReportsService.AddFrontReport(new ByValue<FrontReport>(report)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(report.Id) != null);

            var control = new FrontReportsTab().CreateControl();

            var row = Rows(control).Single(r => (string)Property(r, "Name") == "Shift sales");
            Assert.Equal("Sales", Property(row, "CategoryName"));
            Assert.Equal("Period", EntityManager.INSTANCE.Get<FrontReport>(report.Id).GetPagesNullSafe().Single().Name);
        }

        [Fact]
        public void AccountingSettingsTabShowsTheCorporationsLocalTaxes()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            var tax = new LocalTax(Guid.NewGuid()) { NameLocal = "City tax" };
            // The server's corporation gets the tax in its second slot.
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            corporation.LocalTaxSettings = new LocalTaxSettings { LocalTax2 = tax };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(corporation, tax, null).CallSync();
            WaitFor(() => Brarovo.Common.CompanySetup.Corporation?.LocalTaxSettings != null && EntityManager.INSTANCE.Get<LocalTax>(tax.Id) != null);

            // The user's own settings are taken after login, as the main window does.
            Brarovo.Common.UserConfig.SetInstance("admin");
            var page = new AccountingSettingsTab("Accounting");
            var control = page.CreateControl();
            try
            {
                Assert.True(page.LoadData(control));
            }
            finally
            {
                Brarovo.Common.UserConfig.ClearInstance();
            }

            var taxes = Descendants<Brarovo.UI.Common.Controls.Corporation.LocalTaxesSettingsControl>(control).Single().SelectedTaxes;
            Assert.Null(taxes[0]);
            Assert.Equal(tax.Id, taxes[1].Id);
        }

        [Fact]
        public void DeliveryMenuItemsStayHiddenWhileTheLicenceRefusesTheModules()
        {
            Assert.False(DeliveryMenuItemVisibleConditions.CallCenterItemsVisibleCondition.IsVisible());
            Assert.False(DeliveryMenuItemVisibleConditions.DeliveryItemsVisibleCondition.IsVisible());
            Assert.False(DeliveryMenuItemVisibleConditions.LogisticsItemsVisibleCondition.IsVisible());
        }
    }
}
