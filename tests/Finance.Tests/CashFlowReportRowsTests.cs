using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.CashFlow;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The cash flow report computes its rows from the server's cash flow data.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class CashFlowReportRowsTests
    {
        public CashFlowReportRowsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void EachAccountGivesIncomingOutgoingAndBothBalanceRows()
        {
            var report = new Report { Data = new List<Dictionary<string, object>>() };
            report.Data.Add(new Dictionary<string, object>
            {
                ["Account.Name"] = "Bar till",
                ["StartBalance.Money.Plain"] = 100m,
                ["Sum.Incoming"] = 500m,
                ["Sum.Outgoing"] = 200m,
                ["FinalBalance.Money.Plain"] = 400m
            });
            FinanceServer.Store(report);
            var tab = new CashFlowReportTab("Cash flow");
            var control = tab.CreateControl();

            Assert.True(tab.LoadData(control));

            var sums = ScreenSetup.Field<IEnumerable>(control, "reportRecords").Cast<object>()
                .Select(r => (decimal)r.GetType().GetField("sum").GetValue(r)).ToList();
            Assert.Equal(new[] { 500m, -200m, 100m, 400m }, sums);
        }

        [Fact]
        public void AFieldFilterClearedBeforeSavingIsNotRestored()
        {
            var settings = Activator.CreateInstance(typeof(CashFlowReport).Assembly.GetType("Brarovo.UI.CashFlow.CashFlowReportSettings"));
            Action<string, DevExpress.XtraPivotGrid.PivotGridField> call = (method, field) => settings.GetType().GetMethod(method).Invoke(settings, new object[] { new[] { field } });
            var account = new DevExpress.XtraPivotGrid.PivotGridField { FieldName = "Account.Name" };
            account.FilterValues.HasFilter = true;
            account.FilterValues.ValuesIncluded = new object[] { "Bar till" };
            call("SaveFieldFilters", account);

            // The user clears the filter; the settings are saved and read into the report again.
            account.FilterValues.HasFilter = false;
            call("SaveFieldFilters", account);
            var loaded = new DevExpress.XtraPivotGrid.PivotGridField { FieldName = "Account.Name" };
            call("LoadFieldFilters", loaded);

            Assert.Empty(loaded.FilterValues.ValuesIncluded);
        }
    }
}
