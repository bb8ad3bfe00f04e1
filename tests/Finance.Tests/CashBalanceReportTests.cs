using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.CashBalanceReport;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The cash balance report of chosen cash sessions: it builds its sales cube reports over the
    /// sessions' days on the server; the stand-in keeps no sales cube, so the report stays empty.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class CashBalanceReportTests
    {
        public CashBalanceReportTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void TheReportOfTheChosenSessionsIsBuiltOnTheServer()
        {
            var session = new SessionItem(new CloseSessionEvent { Date = new DateTime(2026, 12, 14), SessionNumber = "7", Session = new CafeSessionProperties { Id = Guid.NewGuid() } });
            using (var report = CashBalanceReportControl.CreateInSessionsMode(new List<SessionItem> { session }))
            {
                var rows = ScreenSetup.Field<List<CashBalanceRecord>>(report, "records");
                Assert.Empty(rows);
            }
        }
    }
}
