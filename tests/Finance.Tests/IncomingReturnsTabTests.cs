using Brarovo.UI.Invoices;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The list of incoming returns (goods buyers send back) opens connected to the server and
    /// loads its list.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class IncomingReturnsTabTests
    {
        [Fact]
        public void TheIncomingReturnsTabOpensAndLoadsItsList()
        {
            var tab = new IncomingReturnedInvoiceTabPage("Incoming returns");
            var manager = (IncomingReturnedInvocieDocumentManager)tab.CreateControl();

            Assert.True(tab.LoadData(manager));
            Assert.Equal(IncomingReturnedInvoiceTabPage.Id, tab.GetTabPageId());
        }
    }
}
