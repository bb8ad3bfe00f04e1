using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Unity;
using Xunit;

namespace Configuration.Tests
{
    // The pages of the corporation tab: a unit's node is focused, its page is shown, an edit is
    // applied and the server's copy comes back into the cache.
    public class CorporationPagesTests : IDisposable
    {
        private readonly Server.Tests.ServerStandIn server = new Server.Tests.ServerStandIn();
        private readonly Department department;
        private readonly Form host = new Form();

        public CorporationPagesTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // The server's corporation and department (under its legal entity, from the installation) get the settings these pages show and save.
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().Single();
            department.Name = new LocalizableValue("Centre");
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(corporation, null, department).CallSync();
            WaitFor(() => !ReferenceEquals(EntityManager.INSTANCE.Get<Department>(department.Id), department));
            // Taken after login from the loaded entities, as the program does.
            Brarovo.Common.CompanySetup.INSTANCE.UpdateCompanySetup();
            Brarovo.Common.UserConfig.SetInstance("admin");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
        }

        /// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public void Dispose()
        {
            host.Dispose();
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
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The tab's control as the tab manager shows it, loaded.</summary>
        private CorporationControl OpenTab()
        {
            var tab = new CorporationControlTab("Corporation");
            var control = (CorporationControl)tab.CreateControl();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            Assert.True(tab.LoadData(control));
            return control;
        }

        private static IPropertyPage Focus(CorporationControl control, Func<PersistedEntity, bool> entity)
        {
            var tree = Field<CorporationObjectsControl>(control, "brarovoDataView").TreeList;
            var node = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && entity(model.Entity));
            tree.FocusedNode = node;
            tree.Selection.Clear();
            tree.Selection.Add(node);
            node.Selected = true;
            return Field<CorporationPropertyPageSite>(control, "propertyPageSite").CurrentPage;
        }

        [Fact]
        public void AStoreAddedUnderADepartmentIsSavedOnTheServer()
        {
            var control = OpenTab();
            Focus(control, e => e.Id == department.Id);

            Field<ToolStripMenuItem>(control, "toolStripMenuItemStore").PerformClick();
            // The user then clicks the new unit to see its page.
            var page = Focus(control, e => e is Store);
            Assert.IsType<StorePropertyPage>(page);
            var store = (Store)page.Model.Entity;
            // Saved with the Apply button of the tab's bottom panel.
            Field<BrarovoRefreshOkCancelApplyPanel>(control, "panelRefreshOkCancelApply").ButtonApply.PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<Store>(store.Id) != null);
            Assert.Equal(department.Id, EntityManager.INSTANCE.Get<Store>(store.Id).CEParent.Id);
        }

        [Fact]
        public void NumerationDialogOfADepartmentOffersTheTemplatesOfTheDocumentTypesTheLicenceAllows()
        {
            // The corporation's templates of a fresh server for incoming and outgoing invoices, changed and kept on the server.
            Guid Stored(DocumentType type)
            {
                WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<DocumentNumberingSettings>(s => s.DocumentType == type && s.CorporatedEntity is Corporation).Any());
                return EntityManager.INSTANCE.GetAllNotDeleted<DocumentNumberingSettings>(s => s.DocumentType == type && s.CorporatedEntity is Corporation).Single().Id;
            }
            var settings = new DocumentNumberingSettings(Stored(DocumentType.INCOMING_INVOICE), Brarovo.Common.CompanySetup.Corporation, DocumentType.INCOMING_INVOICE) { Template = "IN-#" };
            var outgoing = new DocumentNumberingSettings(Stored(DocumentType.OUTGOING_INVOICE), Brarovo.Common.CompanySetup.Corporation, DocumentType.OUTGOING_INVOICE) { Template = "OUT-#" };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, settings, outgoing).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<DocumentNumberingSettings>(settings.Id).Template == "IN-#" && EntityManager.INSTANCE.Get<DocumentNumberingSettings>(outgoing.Id).Template == "OUT-#");
            var control = OpenTab();
            var page = Focus(control, e => e.Id == department.Id);
            object rows = null;
            for (var type = page.GetType(); rows == null; type = type.BaseType)
                rows = type.GetField("rows", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(page);
            MethodInfo press = null;
            for (var type = rows.GetType(); press == null; type = type.BaseType)
                press = type.GetMethod("documentNumerationSettings_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);

            // The numeration row's button opens the dialog; it lists what it offers and is closed with OK.
            string[] offered = null;
            Form shown = null;
            EventHandler answer = (sender, args) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DocumentNumerationSettingsEditForm" && f.Visible);
                if (dialog == null || offered != null)
                    return;
                var view = (DevExpress.XtraGrid.Views.Base.ColumnView)FindPage<DevExpress.XtraGrid.GridControl>(dialog).MainView;
                offered = Enumerable.Range(0, view.RowCount).Select(row => ((Brarovo.Configuration.DocumentNumeration.DocumentNumerationRecord)view.GetRow(row)).Template).ToArray();
                shown = dialog;
                dialog.BeginInvoke((Action)(() =>
                {
                    try { Field<DevExpress.XtraEditors.SimpleButton>(dialog, "buttonOk").PerformClick(); }
                    catch (Exception) { Field<DevExpress.XtraEditors.SimpleButton>(dialog, "buttonCancel").PerformClick(); }
                }));
            };
            Application.Idle += answer;
            // The licence allows incoming invoices and refuses outgoing ones.
            var allowed = DocumentType.INCOMING_INVOICE.IsAllowedByLicense;
            DocumentType.INCOMING_INVOICE.IsAllowedByLicense = true;
            try
            {
                press.Invoke(rows, new object[] { null, null });
            }
            finally
            {
                Application.Idle -= answer;
                DocumentType.INCOMING_INVOICE.IsAllowedByLicense = allowed;
            }

            Assert.Equal(new[] { "IN-#" }, offered);
            Assert.Equal(DialogResult.OK, shown.DialogResult);
            Assert.False((bool)page.Model.CorporationObjects.GetType().GetProperty("IsChanged").GetValue(page.Model.CorporationObjects));
        }

        [Fact]
        public void SearchBoxOfTheTabFocusesTheUnitsWhoseNameHoldsTheTextOneAfterAnother()
        {
            var control = OpenTab();
            var toolbar = Field<BrarovoDataViewSearchControl>(control, "brarovoSearchToolbar");
            var tree = Field<CorporationObjectsControl>(control, "brarovoDataView").TreeList;
            Func<string> focused = () => ((CorporationControlRecord)tree.GetDataRecordByNode(tree.FocusedNode)).Name;

            // Typing finds the first unit down the tree, the legal entity; "next" goes on to its department.
            Field<Brarovo.Framework.UI.Common.BrarovoTextEdit>(toolbar, "textEditSearch").Text = "centre";
            Assert.Equal("Centre Ltd", focused());
            Field<DevExpress.XtraEditors.SimpleButton>(toolbar, "buttonNext").PerformClick();
            Assert.Equal("Centre", focused());
            Assert.True(toolbar.HasSearchResult);
        }

        [Fact]
        public void LogoDeletedOnTheCorporationPageIsSentToTheServerAsARemoval()
        {
            var control = OpenTab();
            var page = Focus(control, e => e is Corporation);
            var chooser = Field<BrarovoImageControl>(page, "logoChooser");
            // The page shows the corporation's logo, as its load puts the server's image there.
            chooser.Image = new System.Drawing.Bitmap(3, 2);

            Field<DevExpress.XtraEditors.SimpleButton>(chooser, "buttonDelete").PerformClick();
            Field<BrarovoRefreshOkCancelApplyPanel>(control, "panelRefreshOkCancelApply").ButtonApply.PerformClick();

            var sent = new RemoteMethodCaller("corporationSettings", "getCorporationSettingsRequest").CreateCall<CorporationSettingsRequest>().CallSync();
            Assert.True(sent.CorporationIcon.Remove);
            Assert.Null(chooser.Image);
        }

        [Fact]
        public void LogoChosenFromAFileOnTheCorporationPageIsSentToTheServer()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var picture = new System.Drawing.Bitmap(7, 5))
                picture.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            var control = OpenTab();
            var page = Focus(control, e => e is Corporation);
            var chooser = Field<BrarovoImageControl>(page, "logoChooser");

            // The choose button opens the file dialog; the file's name is typed into its name box and accepted.
            var answered = false;
            EventHandler answer = (sender, args) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && NameBox(f) != null);
                if (dialog == null || answered)
                    return;
                answered = true;
                NameBox(dialog).Text = path;
                dialog.BeginInvoke((Action)(() => ((Button)dialog.AcceptButton).PerformClick()));
            };
            Application.Idle += answer;
            try
            {
                Field<DevExpress.XtraEditors.SimpleButton>(chooser, "buttonChoose").PerformClick();
            }
            finally
            {
                Application.Idle -= answer;
            }
            Assert.Equal(new System.Drawing.Size(7, 5), chooser.Image.Size);
            Field<BrarovoRefreshOkCancelApplyPanel>(control, "panelRefreshOkCancelApply").ButtonApply.PerformClick();

            var sent = new RemoteMethodCaller("corporationSettings", "getCorporationSettingsRequest").CreateCall<CorporationSettingsRequest>().CallSync();
            Assert.False(sent.CorporationIcon.Remove);
            Assert.Equal(new System.Drawing.Size(7, 5), Brarovo.Common.Ui.Helpers.ImageHelper.FromBase64String(sent.CorporationIcon.ImageBase64).Image.Size);
            System.IO.File.Delete(path);
        }

        /// <summary>The file name box of Mono's file dialog (a plain editable combo box).</summary>
        private static ComboBox NameBox(Control control)
        {
            foreach (Control child in control.Controls)
            {
                var found = child.GetType() == typeof(ComboBox) && ((ComboBox)child).DropDownStyle == ComboBoxStyle.DropDown ? (ComboBox)child : NameBox(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void DepartmentPageSavesTheDaysWithoutSalesLimitIntoTheNotificationSettings()
        {
            var control = OpenTab();
            var page = Focus(control, e => e.Id == department.Id);
            Assert.IsType<DepartmentPropertyPage>(page);

            var limit = Field<Brarovo.Configuration.Restaurant.ErrorMesageConfigurations.DaysWithoutSalesLimitCtrl>(page, "daysWithoutSalesLimitCtrl");
            limit.CheckControl.Checked = true;
            ((DevExpress.XtraEditors.SpinEdit)limit.EditControl).Value = 7;
            ((IBrarovoOkCancelApply)control).OnBrarovoApply();

            WaitFor(() => EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>().GetDaysWithoutSalesLimits(department) == 7);
        }

        [Fact]
        public void DepartmentCodeTypedIntoThePagesPropertyGridIsSavedOnTheServer()
        {
            var control = OpenTab();
            var page = Focus(control, e => e.Id == department.Id);
            var grid = Field<DevExpress.XtraVerticalGrid.PropertyGridControl>(page, "propertyGrid");

            // The user edits the code's row of the page's grid and applies.
            grid.FocusedRow = grid.Rows["Entity.DepartmentId"];
            grid.ShowEditor();
            grid.EditingValue = "D-17";
            grid.CloseEditor();
            Assert.True(page.Model.IsChanged);
            ((IBrarovoOkCancelApply)control).OnBrarovoApply();

            WaitFor(() => EntityManager.INSTANCE.Get<Department>(department.Id).DepartmentId == "D-17");
        }

        [Fact]
        public void WriteOffPlaceMapOfADepartmentSendsTheStationTypeWithTheDepartmentsStore()
        {
            var hot = new CookingPlaceType(Guid.NewGuid(), new LocalizableValue("Hot"), 600_000);
            var kitchen = new Store(Guid.NewGuid()) { Name = new LocalizableValue("Kitchen"), CEParent = department, DepartmentEntity = department };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hot).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, kitchen).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Store>(kitchen.Id) != null && EntityManager.INSTANCE.Get<CookingPlaceType>(hot.Id) != null);

            var control = OpenTab();
            var page = Focus(control, e => e.Id == department.Id);
            var map = Field<WriteOffPlaceMap>(page, "writeOffPlaceMap");
            Field<DevExpress.XtraEditors.SimpleButton>(map, "buttonAddType").PerformClick();
            ((IBrarovoOkCancelApply)control).OnBrarovoApply();

            var sent = new RemoteMethodCaller("corporationSettings", "getCorporationSettingsRequest").CreateCall<CorporationSettingsRequest>().CallSync();
            var departmentMap = sent.CookingMap[department.Id];
            Assert.Equal(kitchen.Id, departmentMap.Single(pair => pair.Key.Id == hot.Id).Value);
        }

        [Fact]
        public void SectionPageOfTheRestaurantTabRenamesTheHallOnTheServer()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == hall.Id);
            Field<DevExpress.XtraEditors.TextEdit>(FindPage<RestorauntSectionPropertyPage>(control), "editName").Text = "Terrace";
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id).NameLocal == "Terrace");
        }

        [Fact]
        public void TheStoreButtonOfTheSectionPageRenamesTheChosenStoreOnTheServer()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            var store = new Store(Guid.NewGuid()) { Name = new LocalizableValue("Bar store"), CEParent = department, DepartmentEntity = department };
            foreach (var entity in new PersistedEntity[] { group, hall, store })
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, entity).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null && EntityManager.INSTANCE.Get<Store>(store.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == hall.Id);
            var combo = Field<DevExpress.XtraEditors.ComboBoxEdit>(FindPage<RestorauntSectionPropertyPage>(control), "comboStore");
            combo.SelectedItem = combo.Properties.Items.Cast<object>().Single(item => Equals(item.GetType().GetField("Store").GetValue(item), EntityManager.INSTANCE.Get<Store>(store.Id)));

            // The user presses the combo's "..." button and types the new name into the name dialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    dialog.TextEdit.EditValue = "Cellar";
                    typeof(InputBoxDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                };
                timer.Start();
                combo.PerformClick(combo.Properties.Buttons[1]);
            }

            var get = new RemoteMethodCaller("configurationTest", "getStore");
            get.AddArg("id", typeof(Guid));
            Assert.Equal("Cellar", get.CreateCall<Store>(store.Id).CallSync().NameLocal);
        }

        [Fact]
        public void TheStoreMadeByThePlusOfTheSectionPageIsChosenInItsBox()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Hall"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Main hall", group, null, null, null, 0);
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == hall.Id);
            var combo = Field<DevExpress.XtraEditors.ComboBoxEdit>(FindPage<RestorauntSectionPropertyPage>(control), "comboStore");

            // No store chosen: the user presses "+" and names the new store.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    dialog.TextEdit.EditValue = "Bar";
                    typeof(InputBoxDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                };
                timer.Start();
                combo.PerformClick(combo.Properties.Buttons[1]);
            }

            Assert.Equal("Bar", combo.SelectedItem.ToString());
        }

        [Fact]
        public void GroupPageOfTheRestaurantTabSavesTheTableServiceSettingsOnTheServer()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == group.Id);
            // The account box of the prepared products tab stands on its caption's line, after it.
            var caption = Field<Control>(FindPage<GroupPropertyPage>(control), "labelAccount");
            var account = Field<Control>(FindPage<GroupPropertyPage>(control), "brarovoCompletionAccountTo");
            Assert.True(account.Left > caption.Right && account.Top < caption.Bottom && caption.Top < account.Bottom);
            var panel = FindPage<TableServiceSetupPanel>(FindPage<GroupPropertyPage>(control));
            Field<DevExpress.XtraEditors.CheckEdit>(panel, "checkBindOrdersToClientCards").Checked = true;
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<Group>(group.Id).TableServiceSettings?.ClientCardBindingMode == true);
        }

        [Fact]
        public void TablesAddedToAHallAreKeptWhenTheHallIsSaved()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == hall.Id);
            var page = FindPage<RestorauntSectionPropertyPage>(control);
            Field<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(page, "tablesTabPage");
            var addOne = (DevExpress.XtraEditors.SimpleButton)FindPage<TableServiceTablesEditor>(page).Controls.Find("buttonAdd1", true).Single();
            for (var i = 0; i < 3; i++)
                addOne.PerformClick();
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id).NotDeletedTables.Select(t => t.Num).OrderBy(n => n).SequenceEqual(new[] { 1, 2, 3 }));
        }

        [Fact]
        public void APointOfSaleAddedToAGroupIsKeptWhenTheGroupIsSaved()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<Group>(group.Id) != null);

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) is IPropertyPageModel model && model.Entity.Id == group.Id);
            var page = FindPage<GroupPropertyPage>(control);
            Field<DevExpress.XtraEditors.SimpleButton>(page, "buttonAddPointOfSale").PerformClick();
            ((GroupPropertyPageModel)tree.GetDataRecordByNode(tree.FocusedNode)).PointsOfSale.Single().Name = "POS1";
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<Group>(group.Id).PointsOfSale.Select(p => p.NameLocal).SequenceEqual(new[] { "POS1" }));
        }

        [Fact]
        public void RefreshOfTheRestaurantTabShowsTheFreshServersCustomerSettings()
        {
            var control = OpenRestaurantTab();
            Field<Brarovo.Framework.UI.Common.ActiveButton>(control, "buttonRefresh").PerformClick();
            Assert.Same(CustomerDataTransferType.SEND, FindPage<Brarovo.Configuration.Restaurant.CustomerSettingsCtrl>(control).CustomerSettingsModel.CustomerDataTransferType);
        }

        [Fact]
        public void AGroupsCookingPlaceTypeKeepsItsHallWhenTheGroupIsSaved()
        {
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue("Main"), Department = department, ServiceMode = GroupServiceMode.TABLE_SERVICE };
            var hall = new RestaurantSection(Guid.NewGuid(), "Hall", group, null, null, null, 0);
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();

            var control = OpenRestaurantTab();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(control, "treeSchema");
            Func<GroupPropertyPageModel> groupModel = () => tree.GetNodeList().Select(n => tree.GetDataRecordByNode(n)).OfType<GroupPropertyPageModel>().Single(m => m.Entity.Id == group.Id);
            tree.FocusedNode = tree.GetNodeList().Single(n => tree.GetDataRecordByNode(n) == groupModel());
            var map = groupModel().CookingPlaceMapModel;
            map.AddNew();
            map.CookingPlaceTypes.Single().Section = map.GetSectionsComboData().Single(s => s.Section?.Id == hall.Id);
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            Assert.Equal(hall.Id, groupModel().CookingPlaceMapModel.CookingPlaceTypes.Single().Section.Section?.Id);
        }

        [Fact]
        public void AGroupLocationAddedInTheLocationsDialogIsSavedWithItsNameAndCode()
        {
            // The dialog the group page's "+" of the location box opens; the user fills in the new row and presses OK.
            using (var form = new GroupLocationForm())
            {
                form.Show();
                var records = (System.Collections.IList)Field<object>(form, "recordList");
                var row = Activator.CreateInstance(typeof(GroupLocationForm).GetNestedType("Record", BindingFlags.NonPublic), true);
                row.GetType().GetProperty("Name").SetValue(row, "Terrace");
                row.GetType().GetProperty("ID").SetValue(row, "T1");
                row.GetType().GetProperty("Active").SetValue(row, Brarovo.GuiCommon.Properties.Resources.YesButtonCaption);
                records.Add(row);
                typeof(GroupLocationForm).GetMethod("buttonOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }

            WaitFor(() => EntityManager.INSTANCE.GetAll<GroupLocation>().Any(l => l.LocationId == "T1"));
            var saved = EntityManager.INSTANCE.GetAll<GroupLocation>().Single(l => l.LocationId == "T1");
            Assert.NotEqual(Guid.Empty, saved.Id);
            Assert.Equal("Terrace", saved.NameLocal);
        }

        [Fact]
        public void GeneralSettingsTabOfTheRestaurantPageSavesTheSetupOnTheServer()
        {
            var control = OpenRestaurantTab();
            var general = FindPage<GeneralSettingsTab>(control);
            Field<DevExpress.XtraEditors.SpinEdit>(general, "spinEditMinilmalPinLength").Value = 6;
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => CafeSetup.INSTANCE.MinimalPinLength == 6);
        }

        [Fact]
        public void WorkingSessionTabOfTheRestaurantPageSavesTheSteadySalaryHoursInTheServersSalarySettings()
        {
            // The server's salary settings.
            var stored = new SalarySettings(Guid.NewGuid(), CreationScheduleType.MANUAL) { WorkingHoursPerMonth = 160m };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, stored).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<SalarySettings>(stored.Id) != null);
            var control = OpenRestaurantTab();
            var sessions = FindPage<WorkingSessionSettingsTab>(control);
            var salary = Field<Brarovo.UI.Common.Controls.Corporation.SteadySalaryControl>(sessions, "steadySalaryControl");
            ((DevExpress.XtraEditors.SpinEdit)salary.Controls.Find("spinWorkingHoursPerMonth", true).Single()).Value = 168;
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            WaitFor(() => EntityManager.INSTANCE.Get<SalarySettings>(stored.Id)?.WorkingHoursPerMonth == 168m);
            Assert.Single(EntityManager.INSTANCE.GetAll<SalarySettings>());
        }

        [Fact]
        public void TheWorkingSessionsTabSavesTheDayAfterTheLastClosedDayAsTheSalaryClosingDate()
        {
            var control = OpenRestaurantTab();
            var period = FindPage<WorkingSessionsPeriodControl>(FindPage<WorkingSessionSettingsTab>(control));
            // The user picks the last day of the closed salary period.
            Field<BrarovoDateEdit>(period, "dtSalaryPeriodClosingDate").EditValue = new DateTime(2026, 3, 10);
            Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonSaveProps").PerformClick();

            var onServer = new RemoteMethodCaller("configurationTest", "getSalarySettings").CreateCall<SalarySettings>().CallSync();
            Assert.Equal(new DateTime(2026, 3, 11), onServer.SalaryPeriodClosingDate);
        }

        /// <summary>The restaurant tab as the menu opens it; its first node, the department, shows the restaurant page.</summary>
        private Control OpenRestaurantTab()
        {
            Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
            var control = new RmsConfigurationTab("Restaurant").CreateControl();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            return control;
        }

        [Fact]
        public void HallPlanDeletedFromThePlansListIsMarkedDeletedOnTheServer()
        {
            var hall = new RestaurantSection(Guid.NewGuid()) { Name = "Hall" };
            var plan = new RestaurantSectionSchema(Guid.NewGuid()) { Name = "Terrace", NameLocal = "Terrace", Section = hall, Width = 800, Height = 600, Objects = new List<RestaurantSectionObject>(),
                Modifier = ServerSession.CurrentSession.GetCurrentUser(), ColorBack = 0xFFFFFF };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, hall).CallSync();
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, plan).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSectionSchema>(plan.Id) != null);
            Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();

            var tab = new Brarovo.UI.SchemesListGridTab("Plans");
            var control = tab.CreateControl();
            host.Controls.Add(control);
            host.Show();
            Assert.True(tab.LoadData(control));
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(control, "viewSchemes");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRow(i).GetType().GetProperty("Schema").GetValue(view.GetRow(i)).Equals(plan));
            // The buttons follow the selection when the list is loaded: the user refreshes it with the plan focused.
            Assert.True(tab.LoadData(control));
            var asked = 0;
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { asked++; return DialogResult.Yes; };
            try
            {
                Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonDelete").PerformClick();
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            Assert.Equal(1, asked);
            WaitFor(() => EntityManager.INSTANCE.Get<RestaurantSectionSchema>(plan.Id).Deleted);
        }

        private static T FindPage<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                    return found;
                var inner = FindPage<T>(child);
                if (inner != null)
                    return inner;
            }
            return null;
        }
    }
}
