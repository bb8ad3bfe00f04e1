using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Models.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Server.Tests;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// The custom templates' page of the template manager: its toolbar and row menu work on the
    /// packages kept in the server's binary storage.
    /// </summary>
    [Collection("Server stand-in")]
    public class CustomTemplatesTests
    {
        private static readonly TemplateRepository Repository = new TemplateRepository();

        private static TemplatePackage Stored(string name)
        {
            var package = new TemplatePackage
            {
                Guid = Guid.NewGuid(),
                Name = name,
                Data = "<StiSerializer>" + name + "</StiSerializer>",
                Modify = new TemplateModifyInfo(),
                Models = new List<TemplateModel> { new TemplateModel { Type = TemplateModelType.OutgoingInvoice, Version = 1 } }
            };
            Assert.True(Repository.Save(package));
            return package;
        }

        private static void WithManager(Action<PrintTemplateManager, GridView> work, params string[] stored)
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    foreach (var name in stored)
                        Stored(name);
                    Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
                    LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
                    if (ChildWindowsHelper.Instance.GetManager<ChildWindowsTemplateManager>() == null)
                        ChildWindowsHelper.Instance.Managers.Add(new ChildWindowsTemplateManager());
                    var tab = new PrintTemplateManagerTab(true);
                    var manager = (PrintTemplateManager)tab.CreateControl();
                    Assert.True(tab.LoadData(manager));
                    // Shown in the main window's tab, as the menu opens it.
                    using (var host = new Form())
                    {
                        manager.Dock = DockStyle.Fill;
                        host.Controls.Add(manager);
                        host.Show();
                        work(manager, Field<GridView>(manager, "gridViewCustom"));
                        tab.Closed(manager);
                    }
                }
                finally
                {
                    XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                    ServerSession.Disconnect();
                }
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Focus(GridView view, string title)
        {
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((TemplateRecord)view.GetRow(i)).Title == title);
        }

        private static TemplatePackage OnServer(string name)
        {
            return Repository.LoadAll().Single(package => package.Name == name);
        }

        /// <summary>Right-clicks the focused row and clicks the entry of the menu shown.</summary>
        private static void ClickRowMenu(GridView view, string caption)
        {
            DevExpress.Utils.Menu.DXPopupMenu shown = null;
            GridMenuEventHandler capture = (sender, e) => { shown = e.Menu; e.Allow = false; };
            view.ShowGridMenu += capture;
            typeof(GridView).GetMethod("ShowPopupMenu", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { view.GridControl, new System.Drawing.Point(1, 1) });
            view.ShowGridMenu -= capture;
            var item = shown.Items.Single(i => i.Caption == caption);
            Assert.True(item.Enabled);
            item.GenerateClickEvent();
        }

        /// <summary>Answers the next dialog of the type with the given work, from the message loop.</summary>
        private static Timer Answer<TForm>(Action<TForm> answer, Func<TForm, bool> which = null) where TForm : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, args) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null)
                    return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DeletingAskedAndConfirmedMarksTheTemplateDeletedAndRestoringBringsItBack()
        {
            WithManager((manager, view) =>
            {
                Focus(view, "Receipt, short");
                // Declined: nothing changes.
                XtraMessageBoxForm.Answer = args => DialogResult.No;
                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonDeleteCustom").PerformClick();
                Assert.False(OnServer("Receipt, short").Deleted);

                XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonDeleteCustom").PerformClick();
                Assert.True(OnServer("Receipt, short").Deleted);
                // A removed template is listed only while removed ones are shown.
                Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => ((TemplateRecord)view.GetRow(i)).Title == "Receipt, short");
                var showRemoved = Field<DevExpress.XtraBars.BarCheckItem>(manager, "barCheckShowRemoved");
                showRemoved.Checked = true;
                showRemoved.PerformClick();
                Focus(view, "Receipt, short");
                Assert.True(((TemplateRecord)view.GetFocusedRow()).Deleted);

                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonRestoreCustom").PerformClick();
                Assert.False(OnServer("Receipt, short").Deleted);
                Assert.False(((TemplateRecord)view.GetFocusedRow()).Deleted);
            }, "Receipt, short");
        }

        [Fact]
        public void RenamingFromTheRowMenuStoresTheNewNameUnlessATakenNameIsDeclined()
        {
            WithManager((manager, view) =>
            {
                Focus(view, "Receipt, short");
                using (Answer<InputBoxDialog>(dialog => { dialog.TextEdit.EditValue = "Receipt, long"; dialog.DialogResult = DialogResult.OK; }))
                    ClickRowMenu(view, "PrintTemplateRename");
                Assert.Equal("Receipt, long", OnServer("Receipt, long").Name);
                Assert.Equal("Receipt, long", ((TemplateRecord)view.GetFocusedRow()).Title);

                // The name of another template: the user is asked and declines.
                string asked = null;
                XtraMessageBoxForm.Answer = args => { asked = args.Text; return DialogResult.No; };
                using (Answer<InputBoxDialog>(dialog => { dialog.TextEdit.EditValue = "Invoice"; dialog.DialogResult = DialogResult.OK; }))
                    ClickRowMenu(view, "PrintTemplateRename");
                Assert.Equal("PrintTemplateAlreadyPresent", asked);
                Assert.Equal(2, Repository.LoadAll().Count);
                Assert.Single(Repository.LoadAll(), package => package.Name == "Invoice");
                Assert.Equal("Receipt, long", ((TemplateRecord)view.GetFocusedRow()).Title);
            }, "Receipt, short", "Invoice");
        }

        [Fact]
        public void CreatingATemplateStoresItEmptyWithTheChosenModelAndListsIt()
        {
            WithManager((manager, view) =>
            {
                using (Answer<FormCreateTemplate>(form =>
                {
                    Field<TextBox>(form, "textName").Text = "Price tags";
                    var models = Field<CheckedListBox>(form, "listModels");
                    models.SetItemChecked(models.Items.IndexOf(TemplateModelType.OutgoingInvoice), true);
                    form.TryCreate();
                }))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonCreateCustom").PerformClick();

                var package = OnServer("Price tags");
                Assert.Equal(TemplateModelType.OutgoingInvoice, Assert.Single(package.Models).Type);
                Assert.Contains(Enumerable.Range(0, view.RowCount), i => ((TemplateRecord)view.GetRow(i)).Title == "Price tags");
            });
        }

        [Fact]
        public void ATemplateSavedInItsEditorWindowIsStoredAndItsRowTakesTheNewData()
        {
            WithManager((manager, view) =>
            {
                Focus(view, "Receipt, short");
                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonOpenCustom").PerformClick();
                var window = ChildWindowsHelper.Instance.GetManager<ChildWindowsTemplateManager>().Windows.OfType<TemplateEditorWindow>()
                    .Single(w => w.Package.Name == "Receipt, short");
                window.Package.Data = "<StiSerializer>edited</StiSerializer>";
                Assert.True(window.Save());

                Assert.Equal("<StiSerializer>edited</StiSerializer>", OnServer("Receipt, short").Data);
                Assert.Equal("<StiSerializer>edited</StiSerializer>", ((TemplateRecord)view.GetFocusedRow()).TemplateData);
                window.Close();
            }, "Receipt, short");
        }

        /// <summary>Answers the next file dialog with the path (Mono's dialog: its file name box, then its accept button).</summary>
        private static Timer AnswerFileDialog(string path)
        {
            return Answer<Form>(form =>
            {
                var name = All(form).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                ((Button)form.AcceptButton).PerformClick();
            }, form => form.AcceptButton != null && All(form).OfType<ComboBox>().Any());
        }

        private static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                    yield return inner;
            }
        }

        private static string Unpacked(string packed)
        {
            var report = new Stimulsoft.Report.StiReport();
            report.LoadPackedReportFromString(packed);
            return report.ReportSource;
        }

        private static string Packed(string source)
        {
            var report = new Stimulsoft.Report.StiReport();
            report.LoadFromString(source);
            return report.SavePackedReportToString();
        }

        [Fact]
        public void ACustomTemplateAndTheServersVersionOfAStandardOneAreExportedToTheFileChosen()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".mrt");
            WithManager((manager, view) =>
            {
                var package = OnServer("Receipt, short");
                package.Data = Packed("<StiSerializer>receipt</StiSerializer>");
                Assert.True(Repository.Save(package));
                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonRefresh").PerformClick();
                Focus(view, "Receipt, short");
                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonSaveToFile").PerformClick();
                Assert.Equal("<StiSerializer>receipt</StiSerializer>", System.IO.File.ReadAllText(path));
                System.IO.File.Delete(path);

                // The write-off act as the server keeps it.
                ServiceClientFactory.BinaryStorageService.Save("http://braratro.ru/back/printtemplates/WriteOffTemplate", Packed("<StiSerializer>write-off</StiSerializer>")).CallSync();
                Field<DevExpress.XtraTab.XtraTabControl>(manager, "tabControl").SelectedTabPageIndex = 0;
                Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonRefresh").PerformClick();
                var standard = Field<GridView>(manager, "gridView");
                standard.FocusedRowHandle = Enumerable.Range(0, standard.RowCount)
                    .Single(i => (standard.GetRow(i) as TemplateRecord)?.TemplateType == typeof(Brarovo.UI.PrintTemplates.Documents.WriteOff.WriteOffTemplateContainer));
                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonSaveToFile").PerformClick();
                Assert.Equal("<StiSerializer>write-off</StiSerializer>", System.IO.File.ReadAllText(path));
            }, "Receipt, short");
            System.IO.File.Delete(path);
        }

        [Fact]
        public void ABuiltInTemplateIsSavedToAFileAndLoadedBackAsTheServersVersion()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".mrt");
            var form = typeof(Brarovo.UI.PrintTemplates.Documents.InternalTransfer.InternalTransferTemplateContainer);
            WithManager((manager, view) =>
            {
                Field<DevExpress.XtraTab.XtraTabControl>(manager, "tabControl").SelectedTabPageIndex = 0;
                var standard = Field<GridView>(manager, "gridView");
                standard.FocusedRowHandle = Enumerable.Range(0, standard.RowCount).Single(i => (standard.GetRow(i) as TemplateRecord)?.TemplateType == form);
                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonSaveToFile").PerformClick();
                // The file holds the built-in template: the table of the rows the form registers.
                var saved = System.IO.File.ReadAllText(path);
                Assert.Contains("<DataSourceName>InternalTransferTemplateItem</DataSourceName>", saved);

                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonLoadFromFile").PerformClick();
                Assert.Equal(saved, Unpacked(TemplateHelper.TryGetPrintTemplateDataFromServer(form)));
                Assert.False(((TemplateRecord)standard.GetFocusedRow()).IsDefault);
            });
            System.IO.File.Delete(path);
        }

        [Fact]
        public void AFileImportedIntoACustomTemplateOrAStandardOneIsStoredOnTheServer()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".mrt");
            System.IO.File.WriteAllText(path, "<StiSerializer>imported</StiSerializer>");
            WithManager((manager, view) =>
            {
                // A custom template: the user confirms replacing its report.
                Focus(view, "Receipt, short");
                XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonLoadFromFile").PerformClick();
                Assert.Equal("<StiSerializer>imported</StiSerializer>", Unpacked(OnServer("Receipt, short").Data));

                // A standard template: the server keeps it in place of the built-in one.
                Field<DevExpress.XtraTab.XtraTabControl>(manager, "tabControl").SelectedTabPageIndex = 0;
                var standard = Field<GridView>(manager, "gridView");
                standard.FocusedRowHandle = Enumerable.Range(0, standard.RowCount)
                    .Single(i => (standard.GetRow(i) as TemplateRecord)?.TemplateType == typeof(Brarovo.UI.PrintTemplates.Documents.WriteOff.WriteOffTemplateContainer));
                using (AnswerFileDialog(path))
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonLoadFromFile").PerformClick();
                Assert.Equal("<StiSerializer>imported</StiSerializer>",
                    Unpacked(TemplateHelper.GetBackPrintTemplateMrt(typeof(Brarovo.UI.PrintTemplates.Documents.WriteOff.WriteOffTemplateContainer))));
                Assert.False(((TemplateRecord)standard.GetFocusedRow()).IsDefault);
            }, "Receipt, short");
            System.IO.File.Delete(path);
        }
    }
}
