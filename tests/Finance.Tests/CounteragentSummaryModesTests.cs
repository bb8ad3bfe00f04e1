using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The guests' and the personnel's summary reports of the menu show the server's report.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class CounteragentSummaryModesTests
    {
        [Theory]
        [InlineData(CounteragentSummaryReportMode.CLIENT)]
        [InlineData(CounteragentSummaryReportMode.EMPLOYEE)]
        public void TheSummaryReportShowsTheServersRows(CounteragentSummaryReportMode mode)
        {
            ScreenSetup.Ensure();
            var guest = new User(Guid.NewGuid()) { Name = "Guest " + mode };
            var report = new CounteragentSummaryReport();
            report.ColumnUserId = new ReportColumn { Id = Guid.NewGuid(), Name = "Counteragent", Type = ColumnType.COLUMN_TYPE_COMMON, Displayable = false };
            report.Columns.Add(report.ColumnUserId);
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[report.ColumnUserId.Id] = guest.Id;
            report.Rows.Add(row);
            FinanceServer.Store(report);

            var tab = new CounteragentSummaryReportTab("Summary", mode);
            var control = (CounteragentSummaryReportControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));

            var shown = ScreenSetup.Field<CounteragentSummaryReport>(control, "report");
            Assert.Equal(guest.Id.ToString(), shown.Rows.Single().Values[shown.ColumnUserId.Id].ToString());
        }
    }
}
