using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.src;
using Brarovo.UI.PrintTemplates.Documents.EgaisInvoiceWayBill;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// The EGAIS waybill (TTN) as the outgoing EGAIS invoice's print builds it: one waybill per row
    /// with an alcohol code, all printed together.
    /// </summary>
    [Collection("Server stand-in")]
    public class EgaisWayBillPrintTests
    {
        private static EgaisInvoiceWayBillTemplateContainer WayBill(string product, string amount)
        {
            return new EgaisInvoiceWayBillTemplateContainer(new EgaisInvoiceWayBillTemplateProperties
            {
                Seller = "Wine Trade Ltd", SellerInnKpp = "7701000001/ 770101001", SellerCountryCode = "RU",
                Recipient = "Bar Ltd", RecipientInnKpp = "7702000002/ 770201001", RecipientCountryCode = "RU",
                ProductName = product, ProductAmount = amount, WayBillNumber = "TTN-8", ShippingDate = new DateTime(2026, 12, 14)
            }, false);
        }

        [Fact]
        public void EachAlcoholRowPrintsItsOwnWayBillWithTheParties()
        {
            string html;
            // The form looks for a version of its template kept on the server first.
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    html = TestContainer.ToHtml(new AccumulatorPrintTemplateContainer(new List<IPrintTemplateContainer> { WayBill("Merlot 0.75", "0.075 dal / 1"), WayBill("Vodka 0.5", "0.1 dal / 2") },
                        false, new StiSubreportSettings(false, false)));
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }

            Assert.Contains("Merlot 0.75", html);
            Assert.Contains("Vodka 0.5", html);
            Assert.Equal(2, Regex.Matches(html, "Wine Trade Ltd").Count);
            Assert.Contains("TTN-8", html);
        }
    }
}
