using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Restaurant.OfficialEmployee;
using Brarovo.Data;
using DevExpress.XtraTab;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    // The corporation structure: its tab, the pages of its entities and their dialogs.
    public class CorporationTests
    {
        private static IEnumerable<T> Descendants<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                    yield return found;
                foreach (var inner in Descendants<T>(child))
                    yield return inner;
            }
        }

        [Fact]
        public void OfficialEmployeesDialogShowsOneTabPerRoleAndEditsACopy()
        {
            var jurPerson = new JurPerson(Guid.NewGuid());
            jurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name = "Ann";

            using (var form = new OfficialEmployeesForm(jurPerson, OfficialEmployeeRole.TECHNOLOGIST))
            {
                var tabs = Descendants<XtraTabControl>(form).Single();
                var rolePages = tabs.TabPages.Cast<XtraTabPage>().Where(page => page.Tag is OfficialEmployee).ToList();
                Assert.Equal(new[] { "SharedPropertiesAccountant", "SharedPropertiesLeader", "SharedPropertiesTechnologist", "SharedPropertiesWorksManager" },
                    rolePages.Select(page => page.Text));
                Assert.Same(form.JurPerson.GetOfficialEmployee(OfficialEmployeeRole.TECHNOLOGIST), tabs.SelectedTabPage.Tag);

                form.JurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name = "Bob";
                Assert.Equal("Ann", jurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name);
            }
        }
    }
}

namespace Configuration.Tests
{
    // The corporation tab against the server stand-in.
    public class CorporationTabTests : IDisposable
    {
        private readonly Server.Tests.ServerStandIn server = new Server.Tests.ServerStandIn();

        public CorporationTabTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, System.Threading.CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
        }

        /// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class CompletionModels : Brarovo.UI.Common.BrarovoCompletionModels
        {
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void CorporationTabOpensAndListsTheDepartments()
        {
            // The user's own settings are taken after login, as the main window does.
            Brarovo.Common.UserConfig.SetInstance("admin");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var tab = new Brarovo.Configuration.CorporationControlTab("Corporation");
            using (var control = tab.CreateControl())
            {
                Assert.True(tab.LoadData(control));
                // The corporation tree is the one whose records are the property page models.
                var entities = Descendants<DevExpress.XtraTreeList.TreeList>(control)
                    .SelectMany(tree => AllNodes(tree.Nodes).Select(node => tree.GetDataRecordByNode(node)))
                    .OfType<Brarovo.Configuration.IPropertyPageModel>()
                    .Select(model => model.Entity)
                    .ToList();
                Assert.Contains(entities, entity => entity is Corporation);
                // The server's department.
                Assert.Contains(entities, entity => entity is Department && ((Department)entity).NameLocal == "Centre");
            }
        }

        [Fact]
        public void GroupPageShowsTheTableServicePanelAndSavesItsSettings()
        {
            Brarovo.Common.UserConfig.SetInstance("admin");
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Hall group"), ServiceMode = GroupServiceMode.TABLE_SERVICE };
            using (var page = new Brarovo.Configuration.GroupPropertyPage())
            {
                page.Model = new Brarovo.Configuration.GroupPropertyPageModel(group, new NoObjects());
                var panel = Descendants<Brarovo.Configuration.TableServiceSetupPanel>(page).Single();

                Descendants<DevExpress.XtraEditors.CheckEdit>(panel).Single(check => check.Name == "checkBindOrdersToClientCards").Checked = true;
                page.UpdateModelByUi();

                Assert.Equal(GroupServiceMode.TABLE_SERVICE, group.ServiceMode);
                Assert.True(group.TableServiceSettings.ClientCardBindingMode);
                Assert.Equal("Hall group", group.NameLocal ?? group.Name.ToString());
            }
        }

        [Fact]
        public void AGroupWithoutTableServiceSettingsDoesNotTakeThoseOfTheGroupShownBefore()
        {
            Brarovo.Common.UserConfig.SetInstance("admin");
            var hall = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Hall group"), ServiceMode = GroupServiceMode.TABLE_SERVICE, TableServiceSettings = new TableServiceSettings { ClientCardBindingMode = true, MaxCourseNumber = 6 } };
            var bar = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Bar group"), ServiceMode = GroupServiceMode.TABLE_SERVICE };
            using (var page = new Brarovo.Configuration.GroupPropertyPage())
            {
                // The same page shows one group, then the other, which is saved.
                page.Model = new Brarovo.Configuration.GroupPropertyPageModel(hall, new NoObjects());
                page.Model = new Brarovo.Configuration.GroupPropertyPageModel(bar, new NoObjects());
                page.UpdateModelByUi();

                Assert.False(bar.TableServiceSettings.ClientCardBindingMode);
                Assert.NotEqual(6, bar.TableServiceSettings.MaxCourseNumber);
                // The spin allows 4 to 20; a group without settings gets its smallest number.
                Assert.Equal(4, bar.TableServiceSettings.MaxCourseNumber);
            }
        }

        private sealed class NoObjects : Brarovo.Configuration.ICorporationObjects
        {
            public IEnumerable<Brarovo.Configuration.IPropertyPageModel> Items => new Brarovo.Configuration.IPropertyPageModel[0];
            public Brarovo.Configuration.CookingPlaceTypes CookingPlaceTypes { get; } = new Brarovo.Configuration.CookingPlaceTypes();
        }

        private static IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode> AllNodes(IEnumerable nodes)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                yield return node;
                foreach (var inner in AllNodes(node.Nodes))
                    yield return inner;
            }
        }

        private static IEnumerable<T> Descendants<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                    yield return found;
                foreach (var inner in Descendants<T>(child))
                    yield return inner;
            }
        }
    }
}
