using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.PrintTemplates.Models.Common;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// The print template manager as the menu opens it: the built-in templates and the custom ones
    /// kept on the server.
    /// </summary>
    [Collection("Server stand-in")]
    public class TemplateManagerTests
    {
        [Fact]
        public void TheManagerListsTheBuiltInTemplatesAndTheCustomOnesKeptOnTheServer()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var package = new TemplatePackage
                    {
                        Guid = Guid.NewGuid(),
                        Name = "Write-off act, short",
                        Data = "<StiSerializer>custom</StiSerializer>",
                        Modify = new TemplateModifyInfo { Stamp = new DateTime(2026, 12, 1), UserName = "admin", UserGuid = Guid.NewGuid() },
                        Models = new List<TemplateModel>()
                    };
                    Assert.True(new TemplateDirector(new Control()).Repository.Save(package));

                    // The main form sets up the licence client (its answers refuse); the main control
                    // registers the template windows' manager at start.
                    LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
                    // The main control registers the template windows' manager at start.
                    if (ChildWindowsHelper.Instance.GetManager<ChildWindowsTemplateManager>() == null)
                        ChildWindowsHelper.Instance.Managers.Add(new ChildWindowsTemplateManager());

                    var tab = new PrintTemplateManagerTab(true);
                    var manager = (PrintTemplateManager)tab.CreateControl();
                    Assert.True(tab.LoadData(manager));

                    var grids = Grids(manager).ToList();
                    var standard = grids.Select(g => g.DataSource).OfType<List<ITemplateRecord>>().Single();
                    var custom = grids.Select(g => g.DataSource).OfType<List<TemplateRecord>>().Single();

                    Assert.Contains(standard, r => r is TemplateRecord && r.Title.Length > 0);
                    // Without the state-statistics licence module the front's invoice bill and
                    // TORG-12 are not offered; the other front templates are.
                    var front = standard.OfType<FrontTemplateRecord>().Select(r => r.ReportType).ToList();
                    Assert.NotEmpty(front);
                    Assert.DoesNotContain(StiReportType.INVOICE_BILL, front);
                    Assert.DoesNotContain(StiReportType.TORG_12, front);
                    var record = Assert.Single(custom);
                    Assert.Equal("Write-off act, short", record.Title);
                    // Saving stamps the package with the user of the session, whatever it carried.
                    Assert.Equal(ServerSession.CurrentSession.GetCurrentUser().Name.ToString(), record.UserModified.Name);
                    Assert.NotEqual("admin", record.UserModified.Name);
                    tab.Closed(manager);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void RestoringTheDefaultOfAStandardTemplateDropsTheVersionKeptOnTheServer()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var builtIn = TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer));
                    ServiceClientFactory.BinaryStorageService.Save("http://braratro.ru/back/printtemplates/WriteOffTemplate", "<StiSerializer>custom</StiSerializer>").CallSync();
                    Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
                    LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
                    if (ChildWindowsHelper.Instance.GetManager<ChildWindowsTemplateManager>() == null)
                        ChildWindowsHelper.Instance.Managers.Add(new ChildWindowsTemplateManager());
                    var tab = new PrintTemplateManagerTab(true);
                    var manager = (PrintTemplateManager)tab.CreateControl();
                    Assert.True(tab.LoadData(manager));

                    // The standard templates' page, the write-off act's row focused, and its restore button.
                    Field<DevExpress.XtraTab.XtraTabControl>(manager, "tabControl").SelectedTabPageIndex = 0;
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridView");
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount)
                        .Single(i => (view.GetRow(i) as TemplateRecord)?.TemplateType == typeof(WriteOffTemplateContainer));
                    Assert.Equal("<StiSerializer>custom</StiSerializer>", TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer)));
                    Field<DevExpress.XtraBars.BarButtonItem>(manager, "barButtonRestoreDefault").PerformClick();

                    Assert.Equal(builtIn, TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer)));
                    tab.Closed(manager);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }

        private static IEnumerable<BrarovoGrid> Grids(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is BrarovoGrid grid)
                    yield return grid;
                foreach (var inner in Grids(child))
                    yield return inner;
            }
        }
    }
}
