using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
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
            var march = new Payroll
            {
                DocumentNumber = "P-3",
                DocumentType = DocumentType.PAYROLL,
                DateIncoming = new DateTime(2026, 3, 31),
                DateFrom = new DateTime(2026, 3, 1),
                DateTo = new DateTime(2026, 3, 31)
            };
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(march, null).CallSync();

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
