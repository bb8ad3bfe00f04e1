using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The 1C export report tab asks the server for the report of the period (through the stored
    /// 1C mapping, a new one when none is stored) and shows it in its report control.
    /// </summary>
    // The client's server session is one for the process: the classes that connect run one after another.
    [Collection("Exchange server")]
    public class ExportTo1CReportTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ExportTo1CReportTests()
        {
            var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, result);
            // The period's bounds are business days, which start at the setup's day start time: midnight here.
            var setup = EntityManager.INSTANCE.GetSingleton<CafeSetup>();
            setup.BusinessDateSettings = new BusinessDateSettings { DayStartTime = new DayTime(0) };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, setup).CallSync();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        /// <summary>Keeps the report on the server stand-in, as the server's own data would be.</summary>
        private static void Store(Export1CReport report)
        {
            var update = new RemoteMethodCaller("exchangeTest", "updateExport1CReport");
            update.AddArg("value", typeof(Export1CReport));
            update.CreateCall<object>(report).CallSync();
        }

        [Fact]
        public void TheTabShowsTheServersReportOfThePeriod()
        {
            var report = new Export1CReport();
            var account = new ReportColumn { Id = Guid.NewGuid(), Name = "Account", Type = ColumnType.Character, Displayable = true, ShowHeader = true };
            var sum = new ReportColumn { Id = Guid.NewGuid(), Name = "Sum", Type = ColumnType.COLUMN_TYPE_SUM, Displayable = true, ShowHeader = true };
            report.Columns.AddRange(new DataSetColumn[] { account, sum });
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[account.Id] = "41.01";
            row.Values[sum.Id] = 1200.5m;
            report.Rows.Add(row);
            Store(report);
            var tab = new ExportTo1CReportTab("1C export report");
            var control = (ExportTo1CReport)tab.CreateControl();

            Assert.True(tab.LoadData(control));

            var reportControl = (ReportControl)typeof(ExportTo1CReport).GetField("reportControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            var shown = Assert.Single(reportControl.Report.Rows);
            Assert.Equal("41.01", reportControl.Report.GetValue(shown, account));
            Assert.Equal(1200.5m, reportControl.Report.GetDecimal(shown, sum));
            Assert.Equal("1cExportReport", tab.GetTabPageId());
        }
    }
}
