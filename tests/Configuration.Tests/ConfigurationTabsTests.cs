using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings;
using Brarovo.Configuration.DeliverySettings.DeliveryConfirmation;
using Brarovo.Configuration.DeliveryLogisticsSettings;
using Brarovo.Configuration.Evotor;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.DeliverySmsSendingSettings;
using Brarovo.UI.Common.Managers;
using Brarovo.Configuration.Localization;
using Brarovo.Framework.Common.Office.Config;
using Brarovo.Framework.Localization;
using Config = Brarovo.Common.Config;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    // Configuration tabs against the server stand-in: what is stored on the server comes into the
    // entity cache, the tab shows it and saving sends it back.
    public class ConfigurationTabsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ConfigurationTabsTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            // Set by the program at start; the dialogs and messages are shown over it.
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

        [Fact]
        public void ConfirmationTabShowsTheStoredRulesInHoursAndSavesThemBackInMinutes()
        {
            // The server's settings record, with these rules.
            var stored = new DeliveryConfirmationSettings(DeliveryConfirmationSettings.Instance.Id)
            {
                IsConfirmationEnabled = true,
                ConfirmAllowedIntervalInMinutes = 100,
                SumLimitation = true,
                SumLimit = 500m
            };
            ServiceClientFactory.BrarovoSetupService.UpdateDeliveryConfirmationSettings(new ByValue<DeliveryConfirmationSettings>(stored)).CallSync();
            WaitFor(() => DeliveryConfirmationSettings.Instance != null && DeliveryConfirmationSettings.Instance.ConfirmAllowedIntervalInMinutes == 100);

            var page = new DeliveryConfirmationSettingsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));
            var spins = Descendants<SpinEdit>(control).ToList();
            Assert.Equal(1.67m, spins[0].Value);
            Assert.Contains(500m, spins.Select(s => s.Value));
            Assert.True(Descendants<CheckEdit>(control).First().Checked);

            var controller = new DeliveryConfirmationSettingsController(DeliveryConfirmationSettingsRepository.Instance);
            var model = controller.CreateDeliveryConfirmationSettingsModel();
            Assert.False(model.IsChanged);
            model.AllowedInterval = 2.5m;
            var updated = new ManualResetEventSlim();
            EntityEventListener<DeliveryConfirmationSettings> listener = (entity, type) => updated.Set();
            EntityManager.INSTANCE.AddListener(listener);
            try
            {
                Assert.True(controller.Save(model).Succeed);
                Assert.True(updated.Wait(TimeSpan.FromSeconds(20)));
                WaitFor(() => DeliveryConfirmationSettings.Instance.ConfirmAllowedIntervalInMinutes == 150);
            }
            finally
            {
                EntityManager.INSTANCE.RemoveListener(listener);
            }
        }

        [Fact]
        public void AppearanceTabShowsOneRowPerDeliveryStatusWithItsColours()
        {
            // The server's settings, from its installation, switched on with a colour.
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<Brarovo.Data.DeliveryAppearanceSettings>() != null);
            var settings = EntityManager.INSTANCE.GetSingleton<Brarovo.Data.DeliveryAppearanceSettings>();
            settings.EnableSettings = true;
            settings.AppearanceSettings[DeliveryAppearanceStatus.ON_WAY] = new DeliveryAppearanceSetting { BackColorStatus = new RGBColor(0, 128, 0) };

            var page = new DeliveryAppearanceSettingsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            var view = (ColumnView)Descendants<GridControl>(control).Single().MainView;
            Assert.Equal(DeliveryAppearanceSettingsController.DeliveryAppearanceStatusItems.Count, view.RowCount);
            var rows = Enumerable.Range(0, view.RowCount).Select(i => (DeliveryAppearanceSettingsListRecord)view.GetRow(i)).ToList();
            var onWay = rows.Single(r => r.Status == DeliveryAppearanceStatus.ON_WAY);
            Assert.Equal(128, onWay.BackColor.G);
            Assert.True(rows.Where(r => r != onWay).All(r => r.BackColor.IsEmpty));
            Assert.True(Descendants<CheckEdit>(control).Single().Checked);
        }

        /// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        [Fact]
        public void LogisticsTabShowsTheStoredSettingsAndSavesAnEdit()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            var stored = new LogisticsSettings(EntityManager.INSTANCE.GetSingleton<LogisticsSettings>().Id)
            {
                MaxCourierWeight = 15,
                OrderUnloadingTimeInMinute = 10,
                PrintCourierRouteList = true,
                LogisticsSettingsItems = new List<LogisticsSettingsItem>(),
                UsersExcludedFromDistribution = new List<User>()
            };
            ServiceClientFactory.BrarovoSetupService.UpdateLogisticsSettings(new ByValue<LogisticsSettings>(stored)).CallSync();
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<LogisticsSettings>().MaxCourierWeight == 15);

            var page = new LogisticsSettingsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));

            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                Assert.Contains(15m, Descendants<SpinEdit>(control).Select(s => s.Value));
                Descendants<CheckEdit>(control).Single(c => c.Name == "checkEditForbitSentOrderToCookingIfNoFreeCouriers").Checked = true;
                Descendants<SimpleButton>(control).Single(b => b.Name == "btnSave").PerformClick();
                WaitFor(() => EntityManager.INSTANCE.GetSingleton<LogisticsSettings>().ForbidAutoServicePrintIfNoFreeCouriers);
                Assert.Equal(15, EntityManager.INSTANCE.GetSingleton<LogisticsSettings>().MaxCourierWeight);
            }
        }

        [Fact]
        public void GeneralSettingsReadTheOperationalDayStartTypedIntoItsTimeEditor()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // The user's own settings are taken after login, as the main window does.
            Brarovo.Common.UserConfig.SetInstance("admin");
            var page = new Brarovo.Configuration.AccountingSettingsTab("General settings");
            var control = page.CreateControl();
            using (var form = new Form())
            {
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                try
                {
                    Assert.True(page.LoadData(control));
                }
                finally
                {
                    Brarovo.Common.UserConfig.ClearInstance();
                }
                // Typed into the editor's time parts as a user types "07:30".
                var picker = Descendants<DateTimePicker>(Descendants<TimeEdit>(control).Single(t => t.Name == "timeDayStart")).Single();
                picker.Value = picker.Value.Date + new TimeSpan(7, 30, 0);

                var department = Descendants<Brarovo.Configuration.AccountingSettings>(control).Single()
                    .GetDepartmentSettings((DepartmentEntity)Brarovo.Common.CompanySetup.INSTANCE.Department.CreateCopy());
                Assert.Equal(450, department.BusinessDateSettings.DayStartTime.Minutes);
            }
        }

        [Fact]
        public void ExternalCashRegistersTabAsksTheServerForTheTokensOfItsRegisters()
        {
            var page = new ExternalCashRegisterTab("External cash registers");
            var control = page.CreateControl();

            Assert.True(page.LoadData(control));
            var view = (ColumnView)Descendants<GridControl>(control).Single().MainView;
            Assert.Equal(0, view.RowCount);
        }

        [Fact]
        public void OrderTypesTabListsTheServersOrderTypesAndAddsANewOne()
        {
            var dinner = new OrderType(Guid.NewGuid(), new LocalizableValue("Dinner"), OrderServiceType.COMMON);
            ServiceClientFactory.AccountingService.AddOrderType(new ByValue<OrderType>(dinner)).CallSync();

            var control = new OrderTypeManagerTab("Order types").CreateControl();

            var view = (ColumnView)Descendants<GridControl>(control).Single().MainView;
            var names = Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "Name")).ToList();
            Assert.Contains("Dinner", names);

            // New: the type's dialog is filled in and saved on the server; the list shows it as soon as the dialog closes.
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<OrderTypeForm>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("textEditName", true).Single().Text = "Banquet";
                ((SimpleButton)dialog.Controls.Find("buttonSave", true).Single()).PerformClick();
                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += fill;
            try
            {
                ((SimpleButton)control.Controls.Find("buttonNew", true).Single()).PerformClick();
            }
            finally
            {
                Application.Idle -= fill;
            }
            Assert.Contains(Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "Name")), name => name == "Banquet");
            Assert.Contains(EntityManager.INSTANCE.GetAllNotDeleted<OrderType>(), t => t.NameLocal == "Banquet" && t.OrderServiceType == OrderServiceType.COMMON);
        }
            [Fact]
        public void SmsSendingTabListsEveryEventAndSavesASwitchedOnTemplateToTheServer()
        {
            var page = new DeliverySmsSendingSettingsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                var view = (ColumnView)Descendants<GridControl>(control).Single().MainView;
                Assert.Equal(DeliverySmsSendingSettingsController.DeliverySmsSendingEventTypeItems.Count, view.RowCount);
                var ready = Enumerable.Range(0, view.RowCount).Select(i => (DeliverySmsSendingSettingsListRecord)view.GetRow(i))
                    .Single(r => r.EventType == DeliverySmsSendingEventType.DeliveryCookingCompleted);
                ready.SendSms = true;
                ready.Template = "Your order is ready";
                Descendants<SimpleButton>(control).Single(b => b.Name == "buttonSave").PerformClick();
            }

            var onServer = new RemoteMethodCaller("configurationTest", "getDeliverySmsSendingSettings").CreateCall<Brarovo.Data.DeliverySmsSendingSettings>().CallSync();
            var setting = onServer.EventSettings[DeliverySmsSendingEventType.DeliveryCookingCompleted];
            Assert.True(setting.SendSms);
            Assert.Equal("Your order is ready", setting.Template);
            Assert.False(onServer.EventSettings.ContainsKey(DeliverySmsSendingEventType.DeliveryCookingStarted));
        }

        [Fact]
        public void SmsTemplateEditorPreviewsTheSampleOrderAndKeepsTheTemplateForTheSave()
        {
            var page = new DeliverySmsSendingSettingsTabPage();
            var control = page.CreateControl();
            Assert.True(page.LoadData(control));
            string preview = null;
            // The user writes a template, asks for the preview and confirms.
            EventHandler edit = null;
            edit = (sender, args) =>
            {
                var editor = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "SmsTemplateEditForm" && f.Visible);
                if (editor == null)
                    return;
                Application.Idle -= edit;
                Descendants<MemoEdit>(editor).Single().EditValue = "Заказ №@Model.Number для @Model.Customer.Name";
                Descendants<SimpleButton>(editor).Single(b => b.Name == "btnUpdate").PerformClick();
                // The preview the editor shows (its model's text; Mono's binding does not refresh the box).
                var model = ((BindingSource)editor.GetType().GetField("smsEditTemplateModelBindingSource", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor)).DataSource;
                preview = (string)model.GetType().GetProperty("PreviewData").GetValue(model);
                Descendants<SimpleButton>(editor).Single(b => b.Name == "btnOk").PerformClick();
                if (editor.Visible)
                    editor.Close();
            };
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                var view = (ColumnView)Descendants<GridControl>(control).Single().MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((DeliverySmsSendingSettingsListRecord)view.GetRow(i)).EventType == DeliverySmsSendingEventType.DeliveryNew);
                Application.DoEvents();
                Application.Idle += edit;
                try
                {
                    control.GetType().GetMethod("editSmsTemplate_OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
                }
                finally
                {
                    Application.Idle -= edit;
                }
                Descendants<SimpleButton>(control).Single(b => b.Name == "buttonSave").PerformClick();
            }

            Assert.Equal("Заказ №105 для Анна", preview);
            var onServer = new RemoteMethodCaller("configurationTest", "getDeliverySmsSendingSettings").CreateCall<Brarovo.Data.DeliverySmsSendingSettings>().CallSync();
            Assert.Equal("Заказ №@Model.Number для @Model.Customer.Name", onServer.EventSettings[DeliverySmsSendingEventType.DeliveryNew].Template);
        }

        [Fact]
        public void LanguageDialogStoresTheChosenCultureWhenTheClientRestarts()
        {
            var wasConfig = CommonConfig.Instance;
            var wasCulture = Localizer.Culture;
            var wasName = Config.UICultureName;
            // The restart is turned down at its last step, after the dialog's own handler ran, so
            // no second client starts.
            Func<bool> cancel = () => false;
            Func<bool> cancelAfterwards = () => { AppManager.Instance.AfterAppRestarted += cancel; return true; };
            CommonConfig.Instance = Config.Instance;
            AppManager.Instance.BeforeAppRestarted += cancelAfterwards;
            try
            {
                using (var form = new CultureConfigForm())
                {
                    form.Show();
                    var languages = Descendants<ComboBoxEdit>(form).Single();
                    languages.SelectedItem = languages.Properties.Items.Cast<UICultureConfigItem>().Single(i => i.CultureName == "it-IT");
                    Descendants<SimpleButton>(form).Single(b => b.Name == "buttonApply").PerformClick();
                }

                Assert.Equal("it-IT", Config.UICultureName);
                Assert.Equal("it-IT", Localizer.Culture.Name);
            }
            finally
            {
                AppManager.Instance.BeforeAppRestarted -= cancelAfterwards;
                AppManager.Instance.AfterAppRestarted -= cancel;
                Config.UICultureName = wasName;
                Localizer.Culture = wasCulture;
                CommonConfig.Instance = wasConfig;
            }
        }

        [Fact]
        public void LanguageDialogListsTheLanguagesWhenTheCultureIsNoneOfThem()
        {
            var wasCulture = Localizer.Culture;
            Localizer.Culture = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                using (var form = new CultureConfigForm())
                {
                    form.Show();
                    var languages = Descendants<ComboBoxEdit>(form).Single();
                    var box = Descendants<ComboBox>(languages).Single();
                    form.ActiveControl = box;
                    Assert.Equal(new[] { "Русский", "English", "Italiano" }, box.Items.Cast<string>());
                    box.SelectedIndex = 2;
                    Assert.True(Descendants<SimpleButton>(form).Single(b => b.Name == "buttonApply").Enabled);
                }
            }
            finally
            {
                Localizer.Culture = wasCulture;
            }
        }

        [Fact]
        public void NotificationTabShowsTheStoredSettingsAndSavesEdits()
        {
            var stored = new NotificationConfiguration(EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>().Id)
            {
                SmtpHost = "mail.local", SmtpPort = 25, To = "chef@local", Subject = "Alarm",
                MaximumNotificationsPerDay = new Dictionary<ProblemSeverity, int> { { ProblemSeverity.ERROR, 5 } },
                MinimumPeriod = new Dictionary<ProblemSeverity, long>()
            };
            Assert.True(Brarovo.Configuration.NotificationConfigurationHelper.SaveConfiguration(stored));
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>()?.SmtpHost == "mail.local");
            var edited = EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>();

            using (var tab = new Brarovo.Configuration.NotificationConfigurationControl())
            {
                tab.UpdateUiByModel(null, null);
                Assert.True(tab.Enabled);
                Assert.Equal(1, ((ColumnView)Descendants<GridControl>(tab).First().MainView).RowCount);
                Descendants<TextEdit>(tab).Single(t => t.Text == "mail.local").Text = "smtp.local";
                Descendants<CheckEdit>(tab).First().Checked = true;
                Assert.True(tab.ValidateUi(() => { }));
                Assert.True(tab.Save());
            }

            // The tab edits the cached instance; the server's copy comes back as a new one through the entity updates.
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>() != edited && EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>().SmtpHost == "smtp.local");
            var readBack = EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>();
            Assert.True(readBack.EmailNotificationEnabled);
            Assert.Equal(5, readBack.MaximumNotificationsPerDay[ProblemSeverity.ERROR]);
        }

        [Fact]
        public void NotificationTabRefusesAnEnabledMailWithoutReceivers()
        {
            Assert.True(Brarovo.Configuration.NotificationConfigurationHelper.SaveConfiguration(new NotificationConfiguration(EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>().Id) { SmtpHost = "mail.local", SmtpPort = 25, Subject = "Alarm" }));
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>()?.SmtpHost == "mail.local");
            // The error message is owned by the main form.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            using (var tab = new Brarovo.Configuration.NotificationConfigurationControl())
            {
                tab.UpdateUiByModel(null, null);
                Descendants<CheckEdit>(tab).First().Checked = true;
                var activated = false;
                Assert.False(tab.ValidateUi(() => activated = true));
                Assert.True(activated);
            }
        }
    }
}
