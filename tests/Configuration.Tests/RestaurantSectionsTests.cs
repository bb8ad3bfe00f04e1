using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.Licensing.Client;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Common.Helpers;
using Server.Tests;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    // The restaurant sections tab (groups and halls of the department): its add and delete commands
    // against the server stand-in.
    public class RestaurantSectionsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();
        private readonly Department department = new Department(Guid.NewGuid())
        {
            NameLocal = "Centre",
            BusinessDateSettings = new BusinessDateSettings { DayStartTime = new DayTime(6 * 60) },
            OperationalDaySettings = new OperationalDaySettings { DayCloseTime = new DayTime(23 * 60) }
        };

        public RestaurantSectionsTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            UserConfig.SetInstance("admin");

            // The restaurant's department and its cash payment type, as the server holds them.
            var cash = new PaymentType(Guid.NewGuid()) { NameLocal = "Cash", PaymentGroup = PaymentGroup.CASH };
            var corporation = new Corporation(Guid.NewGuid())
            {
                PersonalDataProcessingSettings = new PersonalDataProcessingSettings(),
                AddressShowTypeSettings = new AddressShowTypeSettings(),
                StoreAccountingSettings = new StoreAccountingSettings(),
                Currency = new Currency { IsoName = "RUB", ShortNameForGui = "r." }
            };
#pragma warning disable 618 // the server's setup object, as the server sends it
            var setup = new CafeSetup { Id = Guid.NewGuid(), WaiterDebtSettings = new WaiterDebtSettings(), DocSettings = new DocumentSettings(), PbxSettings = new PbxSettings(), TapiSettings = new TapiSettings() };
#pragma warning restore 618
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(corporation, setup, department).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(cash, new CashFlowCategory(CashFlowCategory.IdCashFlowCategoryGain), new NotificationConfiguration(Guid.NewGuid())).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null && EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>().Any()
                && EntityManager.INSTANCE.GetSingleton<CafeSetup>() != null && EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>() != null && EntityManager.INSTANCE.Get<CashFlowCategory>(CashFlowCategory.IdCashFlowCategoryGain) != null);
            CompanySetup.INSTANCE.Department = EntityManager.INSTANCE.Get<Department>(department.Id);
        }

        /// <summary>The completion models as the program registers them.</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public void Dispose()
        {
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = null;
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == name && (args[0] == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])))
                .Invoke(owner, args);
        }

        [Fact]
        public void AddingAGroupAndAHallInItReachesTheServerAndDeletingTheGroupMarksItDeleted()
        {
            var control = new RmsConfigurationTab("Restaurant").CreateControl();

            Call(control, "buttonAddGroup_ItemClick", null, null);
            WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<Group>().Any());
            var group = EntityManager.INSTANCE.GetAllNotDeleted<Group>().Single();
            Assert.Equal(department.Id, group.Department.Id);
            Assert.Equal(PaymentGroup.CASH, group.DefaultPaymentType.PaymentGroup);

            // The hall dialog asks for the group; the user picks the new one.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<DialogAddSection>().FirstOrDefault(form => form.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    var groups = (DevExpress.XtraEditors.ListBoxControl)typeof(DialogAddSection).GetField("listBoxGroups", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    groups.SelectedItem = groups.Items.Cast<object>().Single();
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                Call(control, "buttonAddSection_ItemClick", null, null);
            }
            WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>().Any());
            Assert.Equal(group.Id, EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>().Single().Group.Id);

            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            Call(control, "FocusNode", group.Id);
            Call(control, "buttonDelete_ItemClick", null, null);
            WaitFor(() => EntityManager.INSTANCE.Get<Group>(group.Id).Deleted);
        }

        private static T Descendant<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                var found = child as T ?? Descendant<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void HallPageRenamesTheHallOnTheServer()
        {
            var group = new Group(Guid.NewGuid(), new LocalizableValue("Hall group"), null, null, null, new TaxationSystemsSettings(), null)
            {
                Department = EntityManager.INSTANCE.Get<Department>(department.Id),
                DefaultPaymentType = EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>().Single()
            };
            ServiceClientFactory.BrarovoSetupService.AddGroup(new ByValue<Group>(group)).CallSync();
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            ServiceClientFactory.BrarovoSetupService.AddRestorauntSection(group.Id, new ByValue<RestaurantSection>(hall)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = new RmsConfigurationTab("Restaurant").CreateControl();
            Call(control, "FocusNode", hall.Id);
            var page = Descendant<RestorauntSectionPropertyPage>(control);
            var name = (DevExpress.XtraEditors.TextEdit)typeof(RestorauntSectionPropertyPage).GetField("editName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.Equal("Hall", name.Text);
            name.Text = "Terrace";
            Call(control, "buttonSaveProps_Click", null, EventArgs.Empty);
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id).NameLocal == "Terrace");
        }
    }
}
