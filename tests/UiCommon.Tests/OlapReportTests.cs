using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;
using Brarovo.UI.Common.OLAP;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Managers;
using Configuration.OLAP;
using DevExpress.XtraTab;
using DevExpress.XtraPivotGrid;
using Server.Tests;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The OLAP report tab over the server stand-in, the request the report sends, and the rules of
    /// the pivot grid it rests on.
    /// </summary>
    public class OlapReportTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        private readonly Form mainForm = MainFormInstance.MainForm;

        public OlapReportTests()
        {
            MainFormInstance.MainForm = null;
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
            MainFormInstance.MainForm = mainForm;
        }

        [Fact]
        public void TheSalesReportTabOpensAndItsRequestIsAnsweredByTheServer()
        {
            TabManager.TabManagerFactory = new RMSTabManagerFactory();
            TabManager.SetInstance(new XtraTabControl());
            var tab = new OLAPReportTab("Sales", OlapReports.SALES);

            TabManager.INSTANCE.AddOrSelectPage(tab);

            Assert.True(TabManager.INSTANCE.ContainsTab("OLAPReportTab" + OlapReports.SALES));
            Assert.Equal("OLAPReportTab" + OlapReports.SALES, TabManager.INSTANCE.GetCurrentTabId());

            var filters = new Dictionary<string, FilterCriteria> { { "SessionID", new FilterIncludeValuesCriteria(Guid.NewGuid()) } };
            var report = OlapMethods.BuildReport(OlapReports.SALES, true, new List<string> { "DishName" }, new List<string>(),
                new List<string> { "DishAmount" }, filters, new Dictionary<string, OlapReportColumn>(), null).CallSync();

            Assert.NotNull(report);
            Assert.Empty(report.Data);
        }

        [Fact]
        public void AReportLayoutSavedUnderANewNameIsStoredOnTheServerAndRemovingItMarksItDeleted()
        {
            UpdateManager.INSTANCE.BeginListen();
            var window = new Form();
            try
            {
                // The main window's tabs, shown.
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                var field = (System.Reflection.FieldInfo)null;
                Func<string, DevExpress.XtraEditors.SimpleButton> button = name =>
                {
                    field = control.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    return (DevExpress.XtraEditors.SimpleButton)field.GetValue(control);
                };
                // The layout buttons show in the setup mode (the filter button turns it on and off).
                if (!button("buttonReportSettingSaveAs").Visible)
                    button("buttonShowPivotFilter").PerformClick();

                // The user names the new layout in its dialog.
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var form = Application.OpenForms.OfType<OlapSettingNameForm>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        timer.Stop();
                        form.SettingName = "Sales by dish";
                        form.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    Assert.True(button("buttonReportSettingSaveAs").Enabled);
                    button("buttonReportSettingSaveAs").PerformClick();
                }
                var deadline = DateTime.UtcNow.AddSeconds(20);
                Func<OlapReportSetting> stored = () => EntityManager.INSTANCE.GetAll<OlapReportSetting>().FirstOrDefault(s => s.NameLocal == "Sales by dish");
                while (stored() == null)
                {
                    Assert.True(DateTime.UtcNow < deadline, "the layout did not reach the server");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(OlapReports.SALES, stored().ReportType);
                Assert.False(stored().Deleted);

                // The new layout is the selected one; removing it marks it deleted on the server.
                Assert.True(button("buttonReportSettingRemove").Enabled);
                button("buttonReportSettingRemove").PerformClick();
                while (!stored().Deleted)
                {
                    Assert.True(DateTime.UtcNow < deadline.AddSeconds(20), "the layout was not deleted");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            finally
            {
                window.Dispose();
                UpdateManager.INSTANCE.StopListen();
            }
        }

        [Fact]
        public void AStoredLayoutChosenInTheListPutsItsFieldsInPlaceAndSaveStoresTheFieldsMovedSince()
        {
            // The server keeps the user's own layout of the sales report, grouped by department in rows.
            var stored = new OlapReportSetting("Departments") { ReportType = OlapReports.SALES, Owner = ServerSession.CurrentSession.GetCurrentUser() };
            stored.GroupByRowFields.Add("Department");
            ServiceClientFactory.OlapReportService.SaveOrUpdateOlapReportPreset(new ByValue<OlapReportSetting>(stored)).CallSync();
            UpdateManager.INSTANCE.BeginListen();
            var window = new Form();
            try
            {
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (!EntityManager.INSTANCE.Contains<OlapReportSetting>(stored.Id))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the stored layout did not reach the cache");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                Func<string, object> member = name => typeof(OlapReportControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var pivot = (PivotGridControl)member("pivotCtrlOLAPReport");
                var department = pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "Department");
                Assert.Equal(PivotArea.FilterArea, department.Area);

                // The user chooses the stored layout in the list: its field goes to the rows.
                var combo = (DevExpress.XtraEditors.ComboBoxEdit)member("comboReportSetting");
                combo.SelectedItem = combo.Properties.Items.Cast<OlapReportSetting>().Single(s => s.Id == stored.Id);
                Assert.Equal(PivotArea.RowArea, department.Area);

                // The user moves the field to the columns and saves the layout over itself.
                department.Area = PivotArea.ColumnArea;
                var save = (DevExpress.XtraEditors.SimpleButton)member("buttonReportSettingSave");
                Assert.True(save.Enabled);
                save.PerformClick();
                while (!EntityManager.INSTANCE.Get<OlapReportSetting>(stored.Id).GroupByColFields.Contains("Department"))
                {
                    Assert.True(DateTime.UtcNow < deadline.AddSeconds(20), "the saved layout did not come back from the server");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Empty(EntityManager.INSTANCE.Get<OlapReportSetting>(stored.Id).GroupByRowFields);
                Assert.Equal(1, EntityManager.INSTANCE.GetAll<OlapReportSetting>().Count(s => s.NameLocal == "Departments"));
            }
            finally
            {
                window.Dispose();
                UpdateManager.INSTANCE.StopListen();
            }
        }

        [Fact]
        public void TheReportSettingBoxShowsTheSettingsNameAndTheFieldListTheFieldsCaptions()
        {
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                Func<string, object> member = name => typeof(OlapReportControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var combo = (DevExpress.XtraEditors.ComboBoxEdit)member("comboReportSetting");
                var list = (OlapFieldListBox)member("listBoxFields");

                Assert.Equal(((OlapReportSetting)combo.SelectedItem).NameLocal, combo.Text);
                Assert.NotEmpty(list.Items);
                foreach (PivotGridField field in list.Items)
                    Assert.Equal(field.Caption, list.GetItemText(field));
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void CtrlShiftF3ShowsTheReportsParametersWithItsRowFieldInTheCodeDialog()
        {
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                var pivot = (PivotGridControl)typeof(OlapReportControl).GetField("pivotCtrlOLAPReport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "Department").Area = PivotArea.RowArea;

                // The shortcut the tab offers opens the dialog; its text is read and the dialog closed.
                string shown = null;
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<CodeDialog>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        shown = dialog.Controls.Find("memoCode", true).Single().Text;
                        dialog.Close();
                    };
                    timer.Start();
                    Assert.Contains(Keys.Control | Keys.Shift | Keys.F3, control.SupportedKeys());
                    control.HandleShortcut(Keys.Control | Keys.Shift | Keys.F3);
                }

                var lines = shown.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(l => l.Trim()).ToList();
                Assert.Contains("Тип: SALES", lines);
                var rows = lines.FindIndex(l => l.Contains("Поля группировки (строки)"));
                Assert.True(rows >= 0, shown);
                Assert.StartsWith("Department", lines.Skip(rows + 1).First(l => l.Length > 0));
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void TextTypedInTheFieldSearchKeepsOnlyTheMatchingFieldsInTheFieldList()
        {
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Transactions", OlapReports.TRANSACTIONS));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.TRANSACTIONS);
                Func<string, object> member = name => typeof(OlapReportControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var list = (OlapFieldListBox)member("listBoxFields");
                Func<string[]> listed = () => list.Items.Cast<PivotGridField>().Select(f => f.FieldName).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "DateTime.Typed", "Department" }, listed());

                // Ctrl+F puts the cursor in the search box; the user types part of a caption.
                control.HandleShortcut(Keys.Control | Keys.F);
                var search = (DevExpress.XtraEditors.TextEdit)member("textEditFieldFilter");
                search.Text = "depart";
                Assert.Equal(new[] { "Department" }, listed());

                search.Text = "";
                Assert.Equal(new[] { "DateTime.Typed", "Department" }, listed());
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void RefreshingTheSalesReportGroupedByDepartmentShowsARowForEachStoredDepartment()
        {
            var update = new RemoteMethodCaller("olapTest", "updateDepartment");
            update.AddArg("entity", typeof(Department));
            update.CreateCall<object>(new Department(Guid.NewGuid()) { Name = "Riverside" }).CallSync();
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                Func<string, object> member = name => control.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var pivot = (PivotGridControl)member("pivotCtrlOLAPReport");

                // The server's columns became the pivot's fields; the user drags the department to the rows and refreshes.
                var department = pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "Department");
                department.Area = PivotArea.RowArea;
                ((DevExpress.XtraEditors.SimpleButton)member("buttonOLAPReportRefresh")).PerformClick();

                var deadline = DateTime.UtcNow.AddSeconds(20);
                // The fill runs in the background and clears its re-entry mark on the UI thread when it ends.
                while (!Enumerable.Range(0, 2).Any(row => Equals(pivot.GetFieldValue(department, row), "Riverside")) || (bool)member("preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the report showed no row of the stored department");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // The Excel button writes the shown rows to a workbook in the client's temporary folder
                // (without Excel the file is named in a message box, which shows nothing here).
                var before = DateTime.Now.AddSeconds(-1);
                MainFormInstance.MainForm = window;
                var export = member("excelExportControl");
                ((DevExpress.XtraEditors.SimpleButton)export.GetType().GetField("Button", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(export)).PerformClick();
                var file = new System.IO.DirectoryInfo(Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO).GetFiles("*.xlsx")
                    .Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime).Last().FullName;
                Assert.Contains(ExcelExportTests.ReadSheet(file, 1), row => row.Contains("Riverside"));
                System.IO.File.Delete(file);
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void UncheckingADepartmentInTheFieldsFilterPopupHidesItsRowAndThePopupReopensWithItUnticked()
        {
            var update = new RemoteMethodCaller("olapTest", "updateDepartment");
            update.AddArg("entity", typeof(Department));
            update.CreateCall<object>(new Department(Guid.NewGuid()) { Name = "Harbour" }).CallSync();
            update.CreateCall<object>(new Department(Guid.NewGuid()) { Name = "Riverside" }).CallSync();
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Sales", OlapReports.SALES));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.SALES);
                Func<string, object> member = name => typeof(OlapReportControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var pivot = (PivotGridControl)member("pivotCtrlOLAPReport");
                var department = pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "Department");
                department.Area = PivotArea.RowArea;
                var refresh = (DevExpress.XtraEditors.SimpleButton)member("buttonOLAPReportRefresh");
                refresh.PerformClick();
                var deadline = DateTime.UtcNow.AddSeconds(20);
                Func<string, bool> shown = name => Enumerable.Range(0, 3).Any(row => Equals(pivot.GetFieldValue(department, row), name));
                while (!shown("Riverside") || !shown("Harbour") || (bool)member("preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the report did not show both departments");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // The department's filter popup lists the server's departments; the user unchecks one and confirms.
                Assert.True(control.TryShowFilterPopupAt(department, new System.Drawing.Rectangle(0, 0, 10, 10)));
                var popup = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.BlobBasePopupForm>().Single(f => f.Visible);
                var list = popup.Controls.OfType<OlapListFilterEditor>().Single().Controls.OfType<CheckedListBox>().Single();
                var riverside = list.Items.Cast<DevExpress.XtraPivotGrid.Data.PivotGridFilterItem>().ToList().FindIndex(i => Equals(i.Value, "Riverside"));
                list.SetItemChecked(riverside, false);
                popup.OkButton.PerformClick();
                if (!((DevExpress.XtraEditors.CheckEdit)member("checkAutoUpdate")).Checked)
                    refresh.PerformClick();

                while (shown("Riverside") || !shown("Harbour") || (bool)member("preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline.AddSeconds(20), "the filtered report still showed the unchecked department");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // Opened again, the popup shows the filter as it stands: only the unchecked department unticked.
                Assert.True(control.TryShowFilterPopupAt(department, new System.Drawing.Rectangle(0, 0, 10, 10)));
                popup = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.BlobBasePopupForm>().Single(f => f.Visible);
                list = popup.Controls.OfType<OlapListFilterEditor>().Single().Controls.OfType<CheckedListBox>().Single();
                var ticked = list.Items.Cast<DevExpress.XtraPivotGrid.Data.PivotGridFilterItem>().Select((item, index) => new { item.Value, Ticked = list.GetItemChecked(index) }).ToList();
                popup.OkButton.PerformClick();
                Assert.Contains(ticked, item => Equals(item.Value, "Harbour") && item.Ticked);
                Assert.Contains(ticked, item => Equals(item.Value, "Riverside") && !item.Ticked);
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void ARangeSetInTheDateFieldsFilterPopupKeepsOnlyTheDaysInIt()
        {
            var early = DateTime.Today.AddDays(-20);
            var late = DateTime.Today.AddDays(-2);
            var update = new RemoteMethodCaller("olapTest", "updateDocument");
            update.AddArg("document", typeof(IncomingInvoice));
            update.CreateCall<object>(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "OL-1", DateIncoming = early }).CallSync();
            update.CreateCall<object>(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "OL-2", DateIncoming = late }).CallSync();
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Transactions", OlapReports.TRANSACTIONS));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.TRANSACTIONS);
                Func<object, string, object> member = (owner, name) => owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
                var pivot = (PivotGridControl)member(control, "pivotCtrlOLAPReport");
                var day = pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "DateTime.Typed");
                day.Area = PivotArea.RowArea;
                // The report's period takes in both days.
                var reportPeriod = (Brarovo.UI.Common.PeriodControl)member(control, "periodCtrlOLAPReportPeriod");
                reportPeriod.DateFrom = early.AddDays(-1);
                reportPeriod.DateTo = DateTime.Today;
                var refresh = (DevExpress.XtraEditors.SimpleButton)member(control, "buttonOLAPReportRefresh");
                refresh.PerformClick();
                var deadline = DateTime.UtcNow.AddSeconds(20);
                Func<DateTime, bool> shown = date => Enumerable.Range(0, 3).Select(row => pivot.GetFieldValue(day, row))
                    .Any(value => value != null && DateTime.Parse(value.ToString(), System.Globalization.CultureInfo.InvariantCulture).Date == date);
                while (!shown(early) || !shown(late) || (bool)member(control, "preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the report did not show both days");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // The date field's filter popup edits a period; the user sets one around the later day and confirms.
                Assert.True(control.TryShowFilterPopupAt(day, new System.Drawing.Rectangle(0, 0, 10, 10)));
                var popup = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.BlobBasePopupForm>().Single(f => f.Visible);
                var period = (Brarovo.UI.Common.PeriodControl)member(popup.Controls.OfType<OlapDateRangeFilterEditor>().Single(), "periodControl");
                period.DateFrom = late.AddDays(-1);
                period.DateTo = late;
                popup.OkButton.PerformClick();
                if (!((DevExpress.XtraEditors.CheckEdit)member(control, "checkAutoUpdate")).Checked)
                    refresh.PerformClick();

                while (shown(early) || !shown(late) || (bool)member(control, "preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline.AddSeconds(20), "the filtered report still showed the day outside the period");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            finally
            {
                window.Dispose();
            }
        }

        [Fact]
        public void TheTransactionsReportShowsOnlyTheDaysOfItsPeriod()
        {
            var early = DateTime.Today.AddDays(-20);
            var late = DateTime.Today.AddDays(-2);
            var update = new RemoteMethodCaller("olapTest", "updateDocument");
            update.AddArg("document", typeof(IncomingInvoice));
            update.CreateCall<object>(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "OP-1", DateIncoming = early }).CallSync();
            update.CreateCall<object>(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "OP-2", DateIncoming = late }).CallSync();
            var window = new Form();
            try
            {
                var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                window.Controls.Add(tabs);
                window.Show();
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                TabManager.SetInstance(tabs);
                TabManager.INSTANCE.AddOrSelectPage(new OLAPReportTab("Transactions", OlapReports.TRANSACTIONS));
                var control = (OlapReportControl)TabManager.INSTANCE.GetControlById("OLAPReportTab" + OlapReports.TRANSACTIONS);
                Func<object, string, object> member = (owner, name) => owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
                var pivot = (PivotGridControl)member(control, "pivotCtrlOLAPReport");
                var day = pivot.Fields.Cast<PivotGridField>().Single(f => f.FieldName == "DateTime.Typed");
                day.Area = PivotArea.RowArea;

                // The user sets the report's period to the days around the later document and refreshes.
                var period = (Brarovo.UI.Common.PeriodControl)member(control, "periodCtrlOLAPReportPeriod");
                period.DateFrom = late.AddDays(-1);
                period.DateTo = late.AddDays(1);
                ((DevExpress.XtraEditors.SimpleButton)member(control, "buttonOLAPReportRefresh")).PerformClick();
                var deadline = DateTime.UtcNow.AddSeconds(20);
                Func<List<DateTime>> shown = () => Enumerable.Range(0, 3).Select(row => pivot.GetFieldValue(day, row)).Where(value => value != null)
                    .Select(value => DateTime.Parse(value.ToString(), System.Globalization.CultureInfo.InvariantCulture).Date).ToList();
                while (!shown().Contains(late) || (bool)member(control, "preventFillPivotData"))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the report did not show the day in its period");
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(new[] { late }, shown());
            }
            finally
            {
                window.Dispose();
            }
        }
    }

    public class BrarovoPivotGridTests
    {
        [Fact]
        public void TreeModeNarrowsTaggedRowFieldsAndTheLastOneTakesTheRest()
        {
            using (var grid = new BrarovoPivotGrid())
            {
                var outer = new PivotGridField("Group", PivotArea.RowArea) { AreaIndex = 0, Width = 100, Tag = "tree" };
                var middle = new PivotGridField("Subgroup", PivotArea.RowArea) { AreaIndex = 1, Width = 80, Tag = "tree" };
                var inner = new PivotGridField("Dish", PivotArea.RowArea) { AreaIndex = 3, Width = 120, Tag = "tree" };
                var plain = new PivotGridField("Code", PivotArea.RowArea) { AreaIndex = 2, Width = 60 };
                grid.Fields.AddRange(new[] { outer, middle, plain, inner });

                grid.EnableTreeMode(true);

                // The widest right edge is the inner field's: (3 - 1) * 30 + 120 = 180; three tagged
                // fields take 3 * 30 = 90, so the last tagged field grows by 90 and then by 10.
                Assert.Equal(30, outer.Width);
                Assert.Equal(30, middle.Width);
                Assert.Equal(130, inner.Width);
                Assert.Equal(60, plain.Width);
                Assert.True(grid.TreeMode);
                Assert.False(grid.OptionsCustomization.AllowResizing);
            }
        }

        [Fact]
        public void ACustomTotalWhoseGroupGotNoValueCellsIsReportedForRemoval()
        {
            var filter = new TotalCountCellFilter { Enable = true };
            var barTotal = new FieldValueCell { Value = "Bar", StartLevel = 1, ValueType = PivotGridValueType.CustomTotal };
            var kitchenTotal = new FieldValueCell { Value = "Kitchen", StartLevel = 1, ValueType = PivotGridValueType.CustomTotal };
            var kitchen = new FieldValueCell { Value = "Kitchen", StartLevel = 1, ValueType = PivotGridValueType.Value };
            var soup = new FieldValueCell { Value = "Soup", StartLevel = 2, ValueType = PivotGridValueType.Value, Parent = kitchen };
            var bar = new FieldValueCell { Value = "Bar", StartLevel = 1, ValueType = PivotGridValueType.Value };
            filter.Prepare(new PivotCustomFieldValueCellsEventArgs());

            Assert.Empty(filter.GetUnnecessaryCell(barTotal));
            Assert.Empty(filter.GetUnnecessaryCell(kitchenTotal));
            Assert.Empty(filter.GetUnnecessaryCell(soup));
            Assert.Empty(filter.GetUnnecessaryCell(kitchen));
            Assert.Equal(new[] { barTotal }, filter.GetUnnecessaryCell(bar));
            Assert.Null(new TotalCountCellFilter().GetUnnecessaryCell(barTotal));
        }
    }
}
