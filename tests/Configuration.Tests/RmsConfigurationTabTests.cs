using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void GeneralSettingsOfAFreshServerAreSavedOnceTheCompanyNameIsFilled()
        {
            UpdateManager.INSTANCE.BeginListen();
            CompanySetup.INSTANCE.UpdateCompanySetup();
            UserConfig.SetInstance("admin");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return args.Buttons.Contains(DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK; };
            using (var host = new Form())
            {
                var control = new RmsConfigurationTab("Restaurant").CreateControl();
                control.Dock = DockStyle.Fill;
                host.Controls.Add(control);
                host.Show();
                var general = Find<GeneralSettingsTab>(control);
                Field<DevExpress.XtraEditors.TextEdit>(general, "textCompanyName").Text = "Centre restaurant";
                Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;

                // Saved as they stand: the department's name on the server, the settings' own values kept.
                WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<Department>().Single().Name == "Centre restaurant");
                Assert.Empty(messages.Where(m => m != "BudgetAccountsTreeControlLoadHierarchyFailed"));
                Assert.Equal(21, EntityManager.INSTANCE.GetSingleton<CafeSetup>().PrefixBarcodeWeightGoods);

                // Opened again, the page shows the saved name.
                host.Controls.Clear();
                var again = new RmsConfigurationTab("Restaurant").CreateControl();
                host.Controls.Add(again);
                Assert.Equal("Centre restaurant", Field<DevExpress.XtraEditors.TextEdit>(Find<GeneralSettingsTab>(again), "textCompanyName").Text);
            }
        }

        [Fact]
        public void KdsTabShowsTheKitchenDefaultsAndSavesWhatTheUserChanges()
        {
            UpdateManager.INSTANCE.BeginListen();
            CompanySetup.INSTANCE.UpdateCompanySetup();
            UserConfig.SetInstance("admin");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => args.Buttons.Contains(DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
            using (var host = new Form())
            {
                var control = new RmsConfigurationTab("Restaurant").CreateControl();
                host.Controls.Add(control);
                host.Show();
                var kds = Find<KdsSettingsTab>(control);
                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(kds, "checkAutoServeCompletedDishes").Checked);
                Assert.Equal(0, Field<DevExpress.XtraEditors.ComboBoxEdit>(kds, "cbKitchenModifiersOrder").SelectedIndex);
                Assert.Equal(40m, Field<DevExpress.XtraEditors.SpinEdit>(kds, "spinCourse3PrintToCookingDelay").Value);
                Assert.Equal(90m, Field<DevExpress.XtraEditors.SpinEdit>(kds, "spinDishesOverdueInterval").Value);

                Field<DevExpress.XtraEditors.CheckEdit>(kds, "checkAutoServeCompletedDishes").Checked = false;
                Field<DevExpress.XtraEditors.ComboBoxEdit>(kds, "cbKitchenModifiersOrder").SelectedIndex = 1;
                Field<DevExpress.XtraEditors.SpinEdit>(kds, "spinDishesOverdueInterval").Value = 120;
                Field<DevExpress.XtraEditors.TextEdit>(Find<GeneralSettingsTab>(control), "textCompanyName").Text = "Centre";
                Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;

                WaitFor(() => EntityManager.INSTANCE.GetSingleton<CafeSetup>().DishesOverdueIntervalSeconds == 120);
                var saved = EntityManager.INSTANCE.GetSingleton<CafeSetup>();
                Assert.False(saved.AutoServeCompletedDishes);
                Assert.True(saved.OrderKitchenModifiersByFastCode);

                host.Controls.Clear();
                var again = Find<KdsSettingsTab>(new RmsConfigurationTab("Restaurant").CreateControl());
                Assert.False(Field<DevExpress.XtraEditors.CheckEdit>(again, "checkAutoServeCompletedDishes").Checked);
                Assert.Equal(1, Field<DevExpress.XtraEditors.ComboBoxEdit>(again, "cbKitchenModifiersOrder").SelectedIndex);
                Assert.Equal(120m, Field<DevExpress.XtraEditors.SpinEdit>(again, "spinDishesOverdueInterval").Value);
            }
        }

        [Fact]
        public void PbxTabWithAClearedExpirationTimeSavesAndKeepsTheStoredTime()
        {
            UpdateManager.INSTANCE.BeginListen();
            CompanySetup.INSTANCE.UpdateCompanySetup();
            UserConfig.SetInstance("admin");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => args.Buttons.Contains(DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
            var expiration = EntityManager.INSTANCE.GetSingleton<CafeSetup>().PbxSettings.ExpirationTime;
            using (var host = new Form())
            {
                var control = new RmsConfigurationTab("Restaurant").CreateControl();
                host.Controls.Add(control);
                host.Show();
                var pbx = Find<PbxSettingsTab>(control);
                Field<DevExpress.XtraEditors.TextEdit>(pbx, "textEditPbxServerAddress").Text = "10.0.0.5";
                Field<DevExpress.XtraEditors.TextEdit>(pbx, "textEditPbxExpirationTime").Text = "";
                Field<DevExpress.XtraEditors.TextEdit>(Find<GeneralSettingsTab>(control), "textCompanyName").Text = "Centre";
                Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;

                WaitFor(() => EntityManager.INSTANCE.GetSingleton<CafeSetup>().PbxSettings.ServerAddress == "10.0.0.5");
                Assert.Equal(expiration, EntityManager.INSTANCE.GetSingleton<CafeSetup>().PbxSettings.ExpirationTime);
            }
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static T Find<T>(Control control) where T : Control
        {
            return control.Controls.OfType<T>().FirstOrDefault() ?? control.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(found => found != null);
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

        [Fact]
        public void PbxTabLowerThanItsControlsKeepsTheLineButtonsBelowTheLineFilter()
        {
            using (var window = new Form { ClientSize = new System.Drawing.Size(990, 640) })
            {
                var tab = new PbxSettingsTab { Dock = DockStyle.Fill };
                window.Controls.Add(tab);
                window.Show();
                Application.DoEvents();
                Assert.True(Field<Control>(tab, "simpleButtonAddLine").Top >= Field<Control>(tab, "textEditRegex").Bottom);
            }
        }

        [Fact]
        public void NotificationTabShowsACaptionForEachField()
        {
            using (var tab = new NotificationConfigurationControl())
            {
                var fields = tab.Controls.OfType<TableLayoutPanel>().Single().Controls.Cast<Control>().ToList();
                Assert.All(fields.OfType<DevExpress.XtraEditors.CheckEdit>(), check => Assert.NotEmpty(check.Properties.Caption));
                Assert.Equal(fields.Count(f => !(f is DevExpress.XtraEditors.CheckEdit) && !(f is DevExpress.XtraEditors.LabelControl)),
                    fields.OfType<DevExpress.XtraEditors.LabelControl>().Count(label => label.Text.Length > 0));
            }
        }

        [Fact]
        public void BudgetAccountsTabShowsTheServersProfitAndLossAccountsWithoutAnError()
        {
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var tab = new BudgetAccountsTreeControl())
                {
                    tab.UpdateUiByModel(null, null);
                    var tree = (TreeList)typeof(BudgetAccountsTreeControl).GetField("treeListAccounts", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tab);
                    Func<DevExpress.XtraTreeList.Nodes.TreeListNode, TreeBudgetNode> node = n => (TreeBudgetNode)tree.GetDataRecordByNode(n);
                    Assert.Empty(messages);
                    // The fresh chart's income accounts stand under the income group, used in budgets.
                    var income = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => node(n).Name == "Income");
                    var revenue = income.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => node(n).Name == "Revenue");
                    Assert.Equal(CheckState.Checked, node(revenue).UseInBudgetState);
                }
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
        }
    }
}
