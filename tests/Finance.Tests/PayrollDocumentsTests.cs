using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.src.Payroll;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The payroll documents tab: it opens on the server's payroll list, and the brief payroll list
    /// that the payment dialogs choose from holds the server's payroll records.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class PayrollDocumentsTests
    {
        [Fact]
        public void TheTabOpensAndThePayrollListComesFromTheServer()
        {
            var march = new PayrollDocumentListRecord
            {
                DocumentID = Guid.NewGuid(),
                Number = "P-3",
                Type = DocumentType.PAYROLL,
                Date = new DateTime(2026, 3, 31),
                DateInterval = new DateInterval(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31))
            };
            FinanceServer.Store(march);

            var tab = new PayrollDocManagerTabPage();
            var manager = (PayrollDocManager)tab.CreateControl();
            Assert.True(tab.LoadData(manager));

            PayrollDocManager.UpdateDocumentList();
            var payroll = PayrollDocManager.GetBriefPayrollList().Single();
            Assert.Equal("P-3", payroll.Number);
            Assert.Equal(new DateTime(2026, 3, 1), payroll.DateInterval.From);
        }
    }
}
