using System;
using System.Linq;
using System.Reflection;
using Brarovo.Data;
using Brarovo.UI;
using DevExpress.XtraEditors;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The average cheque report tab asks the server for the report of the period and offers its
    /// columns as chart series, the sales sum checked.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class ChequeReportTests
    {
        private static ReportColumn Column(ChequeReport report, string name, ColumnType type)
        {
            var column = new ReportColumn { Id = Guid.NewGuid(), Name = name, Type = type, Displayable = true, ShowHeader = true };
            report.Columns.Add(column);
            return column;
        }

        [Fact]
        public void TheTabShowsTheServersReportAndChartsTheSalesSum()
        {
            var report = new ChequeReport();
            report.ColumnDetalization = Column(report, "Day", ColumnType.COLUMN_TYPE_DATE_INTERVAL);
            report.ColumnOrderCount = Column(report, "Orders", ColumnType.COLUMN_TYPE_NUMERIC);
            report.ColumnGuestsCount = Column(report, "Guests", ColumnType.COLUMN_TYPE_NUMERIC);
            report.ColumnSalesSum = Column(report, "Sales", ColumnType.COLUMN_TYPE_SUM);
            report.ColumnAvgOrder = Column(report, "Per order", ColumnType.COLUMN_TYPE_SUM);
            report.ColumnAvgCheque = Column(report, "Per cheque", ColumnType.COLUMN_TYPE_SUM);
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[report.ColumnOrderCount.Id] = 4m;
            row.Values[report.ColumnSalesSum.Id] = 1000m;
            report.Rows.Add(row);
            FinanceServer.Store(report);
            var tab = new ChequeReportTab("Average cheque");
            var control = (ChequeReportControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));

            var series = (CheckedListBoxControl)control.GetType().GetField("checkedListBoxControlData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            Assert.Equal(5, series.Items.Count);
            Assert.Equal(new[] { "Sales" }, series.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(item => ((ChequeSeriesDataType)item.Value).Column.Name));
        }

        [Fact]
        public void TheDailyChartAddsUpTheStoredSalesWhenCumulative()
        {
            var report = new ChequeReport();
            report.ColumnDetalization = Column(report, "Day", ColumnType.COLUMN_TYPE_DATE_INTERVAL);
            report.ColumnOrderCount = Column(report, "Orders", ColumnType.COLUMN_TYPE_NUMERIC);
            report.ColumnGuestsCount = Column(report, "Guests", ColumnType.COLUMN_TYPE_NUMERIC);
            report.ColumnSalesSum = Column(report, "Sales", ColumnType.COLUMN_TYPE_SUM);
            report.ColumnAvgOrder = Column(report, "Per order", ColumnType.COLUMN_TYPE_SUM);
            report.ColumnAvgCheque = Column(report, "Per cheque", ColumnType.COLUMN_TYPE_SUM);
            foreach (var day in new[] { Tuple.Create(new DateTime(2026, 12, 1), 1000m), Tuple.Create(new DateTime(2026, 12, 2), 500m) })
            {
                var row = new ReportRow { Id = Guid.NewGuid() };
                row.Values[report.ColumnDetalization.Id] = day.Item1;
                row.Values[report.ColumnSalesSum.Id] = day.Item2;
                report.Rows.Add(row);
            }
            FinanceServer.Store(report);
            var tab = new ChequeReportTab("Average cheque");
            var control = (ChequeReportControl)tab.CreateControl();
            Field<ComboBoxEdit>(control, "comboDetalization").SelectedIndex = 1;
            Assert.True(tab.LoadData(control));

            Field<Brarovo.UI.Common.ChartControlPanelSettings>(control, "chartControlPanelSettings").IsCumulative = true;

            var points = Field<DevExpress.XtraCharts.ChartControl>(control, "chartControl").Series.Single().Points;
            Assert.Equal(new object[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 2) }, points.Select(p => p.Argument));
            Assert.Equal(new[] { 1000d, 1500d }, points.Select(p => p.Values[0]));
        }

        [Fact]
        public void ADailyChartMadeCumulativeBeforeAnyReportStaysEmpty()
        {
            var control = (ChequeReportControl)new ChequeReportTab("Average cheque").CreateControl();
            Field<ComboBoxEdit>(control, "comboDetalization").SelectedIndex = 1;

            Field<Brarovo.UI.Common.ChartControlPanelSettings>(control, "chartControlPanelSettings").IsCumulative = true;

            Assert.Empty(Field<DevExpress.XtraCharts.ChartControl>(control, "chartControl").Series.SelectMany(s => s.Points));
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
