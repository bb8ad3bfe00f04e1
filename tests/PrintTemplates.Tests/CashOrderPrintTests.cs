using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// Cash orders (KO-1 receipt, KO-2 payout) as the cash book and the salary payout print them.
    /// </summary>
    [Collection("Server stand-in")]
    public class CashOrderPrintTests
    {
        private static string PreviewText()
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            Form preview = null;
            while (preview == null && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(50);
                preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm");
            }
            Assert.NotNull(preview);
            var text = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Dispose();
            return text;
        }

        [Fact]
        public void TheSalaryPayoutPrintsOnePayoutOrderForEachEmployeeAndTheCashBookAReceiptOrder()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var department = new DepartmentEntity(Guid.NewGuid()) { Name = new LocalizableValue("Central cafe") };
                    var ann = new User(Guid.NewGuid()) { Name = new LocalizableValue("Ann Smith") };
                    var bob = new User(Guid.NewGuid()) { Name = new LocalizableValue("Bob Stone") };
                    new IssueWarrantPrinter().MultiPrint(department, new[]
                    {
                        new CashOrderDataEntry(new DateTime(2026, 12, 10), ann, 1200m, "50", "70", "Salary", "17"),
                        new CashOrderDataEntry(new DateTime(2026, 12, 10), bob, 900m, "50", "70", "Salary", "18"),
                    });
                    var payouts = PreviewText();
                    Assert.Contains("Ann Smith", payouts);
                    Assert.Contains("Bob Stone", payouts);
                    Assert.Contains("1200", payouts);

                    // The main window's tabs, as the program sets them up at start.
                    Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
                    Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
                    new ReceieveWarrantPrinter().Print(department, new CashOrderDataEntry(new DateTime(2026, 12, 11), bob, 350m, "50", "62", "Refund", "19"));
                    var receipt = PreviewText();
                    Assert.Contains("Bob Stone", receipt);
                    Assert.Contains("350", receipt);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }
    }
}
