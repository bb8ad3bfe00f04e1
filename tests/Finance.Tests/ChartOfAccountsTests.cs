using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The chart of accounts tab lists the entity cache's accounts in a tree; deleted accounts
    /// stay hidden until they are asked for.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class ChartOfAccountsTests
    {
        [Fact]
        public void TheTabListsTheAccountsAndHidesDeletedOnes()
        {
            var cash = new Account(Guid.NewGuid(), new LocalizableValue("Petty cash"), AccountType.CASH) { Code = "50.1" };
            var old = new Account(Guid.NewGuid(), new LocalizableValue("Old safe"), AccountType.CASH) { Code = "50.9", Deleted = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { cash, old });

            var chart = (Brarovo.UI.ChartOfAccounts)new ChartOfAccountsTab("Chart of accounts").CreateControl();
            var nodes = chart.TreeOfAccounts.GetNodeList();

            var cashNode = nodes.Single(node => Equals(node["PubId"], cash.Id));
            Assert.Equal("Petty cash", cashNode["Name"]);
            Assert.True(cashNode.Visible);
            Assert.False(nodes.Single(node => Equals(node["PubId"], old.Id)).Visible);
            // Closed, so that the accounts later tests store do not start its balance refresh (see README).
            chart.Dispose();
        }
    }
}
