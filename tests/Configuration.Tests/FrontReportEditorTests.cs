using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brarovo.Configuration.FrontReports;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The front report editor the front reports tab opens (new report / a stored one), saving to the server stand-in.
    public class FrontReportEditorTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public FrontReportEditorTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            // Messages are shown over the main window.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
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
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(FrontReportEditor editor, string handler)
        {
            typeof(FrontReportEditor).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void ANewReportIsAddedOnTheServerAndAnEditOfItIsReadBack()
        {
            var reloads = 0;
            var editor = new FrontReportEditor(null, () => reloads++);
            Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbCategoryName").Text = "Sales";
            Field<DevExpress.XtraEditors.TextEdit>(editor, "textEditName").Text = "Hourly sales";
            Field<DevExpress.XtraEditors.MemoEdit>(editor, "memoEditTemplate").Text = "<p>Total: @Model</p>";
            Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbReportRequirements").SelectedItem = ReportRequirements.VALUES.First();
            Click(editor, "ButtonSave_Click");

            Assert.Equal(1, reloads);
            Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(editor, "buttonSave").Enabled);
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId) != null);
            var added = EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId);
            Assert.Equal("Hourly sales", added.NameLocal);
            Assert.Equal("Sales", added.CategoryName.Local);
            Assert.Equal(ReportSource.CUSTOM_TEMPLATE_REPORT, added.ReportSource);

            var second = new FrontReportEditor(added, () => reloads++);
            Field<DevExpress.XtraEditors.TextEdit>(second, "textEditName").Text = "Sales by hour";
            Field<DevExpress.XtraEditors.CheckEdit>(second, "checkEditDeleted").Checked = true;
            Click(second, "ButtonSave_Click");
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(added.Id).NameLocal == "Sales by hour");
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(added.Id).Deleted);
            Assert.Single(EntityManager.INSTANCE.GetAll<FrontReport>());
        }

        [Fact]
        public void ADefaultTemplatePickedFromTheMenuFillsTheEditorAndIsSaved()
        {
            var reloads = 0;
            var editor = new FrontReportEditor(null, () => reloads++);
            var items = Field<DevExpress.XtraBars.PopupMenu>(editor, "popupMenuInsertDefaultTemplate").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(link => link.Item).ToList();
            Assert.Equal(FrontReportEditor.CreateReportSourceToReportRequirementsMap().Keys.OrderBy(source => source.ToString()), items.Select(item => (ReportSource)item.Tag));
            items.Single(item => item.Tag == ReportSource.SESSION_HOURLY_REPORT).PerformClick();

            Assert.Equal(ReportSource.CUSTOM_TEMPLATE_REPORT, Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbReportSource").SelectedItem);
            Assert.Equal(ReportRequirements.REQUIRES_EVENTS, Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbReportRequirements").SelectedItem);
            var template = Field<DevExpress.XtraEditors.MemoEdit>(editor, "memoEditTemplate").Text;
            Assert.Contains("SESSION_HOURLY_REPORT", template);
            Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbCategoryName").Text = "Sales";
            Click(editor, "ButtonSave_Click");

            Assert.Equal(1, reloads);
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId) != null);
            var added = EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId);
            Assert.Equal(new[] { "SESSION_HOURLY_REPORT", template }, new[] { added.NameLocal, added.Template });
            Assert.Equal(ReportRequirements.REQUIRES_EVENTS, added.ReportRequirements);
        }

        [Fact]
        public void AReportWithoutNameOrWithAnEmptyTemplateIsNotSaved()
        {
            var reloads = 0;
            var editor = new FrontReportEditor(null, () => reloads++);
            Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbCategoryName").Text = "Sales";
            Field<DevExpress.XtraEditors.MemoEdit>(editor, "memoEditTemplate").Text = "<p>x</p>";
            Field<DevExpress.XtraEditors.ComboBoxEdit>(editor, "cbReportRequirements").SelectedItem = ReportRequirements.VALUES.First();
            Click(editor, "ButtonSave_Click");

            Field<DevExpress.XtraEditors.TextEdit>(editor, "textEditName").Text = "No template";
            Field<DevExpress.XtraEditors.MemoEdit>(editor, "memoEditTemplate").Text = "  ";
            Click(editor, "ButtonSave_Click");

            Assert.Equal(0, reloads);
            Assert.True(Field<DevExpress.XtraEditors.SimpleButton>(editor, "buttonSave").Enabled);
            Assert.Null(EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId));
        }

        [Fact]
        public void AReportExportedToAFileIsImportedIntoANewReportAndSaved()
        {
            var stored = new FrontReport(Guid.NewGuid(), new LocalizableValue("Shift sales"))
            {
                CategoryName = new LocalizableValue("Sales"),
                ReportType = ReportType.REGULAR,
                ReportSource = ReportSource.CUSTOM_TEMPLATE_REPORT,
                ReportRequirements = ReportRequirements.VALUES.Last(),
                Template = "<p>Total: @Model</p>",
                Pages = new System.Collections.Generic.List<ReportParametersPage>
                {
                    new ReportParametersPage("Period", "Choose the period") { Parameters = new System.Collections.Generic.List<ReportParameter> { new StringReportParameter { Name = "from", Label = "From" } } }
                }
            };
            // What the export writes to the chosen file (the file dialog's first filter: a whole report).
            var file = (string)typeof(FrontReportEditor).GetMethod("TryExportReport", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new FrontReportEditor(stored, () => { }), new object[0]);

            var reloads = 0;
            var editor = new FrontReportEditor(null, () => reloads++);
            typeof(FrontReportEditor).GetMethod("TryImportReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { file });
            Click(editor, "ButtonSave_Click");

            Assert.Equal(1, reloads);
            WaitFor(() => EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId) != null);
            var added = EntityManager.INSTANCE.Get<FrontReport>(editor.ReportId);
            Assert.NotEqual(stored.Id, added.Id);
            Assert.Equal(new[] { "Shift sales", "Sales", "<p>Total: @Model</p>" }, new[] { added.NameLocal, added.CategoryName.Local, added.Template });
            Assert.Equal(ReportRequirements.VALUES.Last(), added.ReportRequirements);
            Assert.Equal("From", added.GetPagesNullSafe().Single(page => page.Name == "Period").Parameters.Single(parameter => parameter.Name == "from").Label);
        }
    }
}
