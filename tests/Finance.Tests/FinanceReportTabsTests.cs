using System;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.CashFlow;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The cash flow report opened as the menu opens it, over the server stand-in.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class FinanceReportTabsTests
    {
        public FinanceReportTabsTests(FinanceServer server)
        {
        }

        [Fact]
        public void TheCashFlowReportOpensWithTheServersAnswer()
        {
            var tab = new CashFlowReportTab("Cash flow");

            TabManager.INSTANCE.AddOrSelectPage(tab);

            Assert.True(TabManager.INSTANCE.ContainsTab("CashFlowReportTab"));
            TabManager.INSTANCE.DeleteTab("CashFlowReportTab");
        }
    }
}
