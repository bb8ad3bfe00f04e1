using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.PayDialogsParams;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// An advance paid to an employee, as the advance dialog sends it, read back by the cash book and
    /// the salary report (on a server of its own: the shared one keeps a stored salary report).
    /// </summary>
    public class EmployeeAdvanceTests : IClassFixture<FinanceServer>
    {
        public EmployeeAdvanceTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
            // The licence client the program sets up after login (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
        }

        [Fact]
        public void AnAdvanceShowsInTheCashBookOfItsAccountAndPeriodAndInTheSalaryReport()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Advance till"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till });
            var cook = new User(Guid.NewGuid()) { Name = "Vera", Employee = true };
            FinanceServer.Store(cook);
            // In the salary report's first period, the last month.
            var day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

            var paid = new PayAdvanceFormParams(new Dictionary<User, decimal> { { cook, 700m } }, day, till, null,
                EntityManager.INSTANCE.GetAllNotDeleted<Department>().First(), "advance of the week", null, new PayrollDocumentListRecord(), false, false).CallServerMethod();

            Assert.Equal(700m, paid.Single().Value.Sum);
            Func<DateTime, List<AccountRegisterRecord>> book = from =>
            {
                TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", till, from, from.AddDays(1)));
                var id = CashBookTab.CalcId(till, (User)null);
                var records = ScreenSetup.Field<List<AccountRegisterRecord>>(TabManager.INSTANCE.GetControlById(id), "records").ToList();
                TabManager.INSTANCE.DeleteTab(id);
                return records;
            };
            Assert.Equal(-700m, book(day).Single(r => r.Comment == "advance of the week").Sum);
            Assert.DoesNotContain(book(day.AddDays(2)), r => r.Comment == "advance of the week");

            var shown = ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(new SalaryReportTab("Salary").CreateControl(), "reportSalary");
            var report = (SalaryReport)shown.Report;
            Func<DataSetColumn, string> field = column => report.Columns.FindIndex(c => c.Id == column.Id).ToString();
            var row = Enumerable.Range(0, shown.MainView.DataRowCount).Single(i => Equals(shown.MainView.GetRowCellValue(i, field(report.EmployeeNameColumn)), "Vera"));
            Assert.Equal(700m, shown.MainView.GetRowCellValue(row, field(report.AdvanceColumn)));
        }

        [Fact]
        public void TheSalaryReportListsEmployeesOnly()
        {
            FinanceServer.Store(new User(Guid.NewGuid()) { Name = "Mill", Supplier = true });
            FinanceServer.Store(new User(Guid.NewGuid()) { Name = "Olga", Employee = true });

            var shown = ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(new SalaryReportTab("Salary").CreateControl(), "reportSalary");
            var report = (SalaryReport)shown.Report;
            var name = report.Columns.FindIndex(c => c.Id == report.EmployeeNameColumn.Id).ToString();
            var names = Enumerable.Range(0, shown.MainView.DataRowCount).Select(i => shown.MainView.GetRowCellValue(i, name)).ToList();
            Assert.Contains("Olga", names);
            Assert.DoesNotContain("Mill", names);
        }
    }
}
