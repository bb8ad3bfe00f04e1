using System;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.Egais;
using Server.Tests;
using Xunit;

namespace Egais.Tests
{
    /// <summary>
    /// Sending EGAIS documents through the client's services to the server stand-in, connected
    /// with the shipped user (the licence seat is not needed for the service calls).
    /// </summary>
    public class EgaisSendingTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public EgaisSendingTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void AnUnsentOutgoingWaybillIsSentAndAChangedOneIsAnswered()
        {
            var waybill = new EgaisOutgoingInvoice(Guid.NewGuid(), null, "12", null, EgaisOutgoingInvoiceType.SIMPLE,
                EgaisOutgoingInvoiceStatus.NO_ACK, EgaisOutgoingInvoiceConfirmStatus.NOT_CONFIRMED, "020000123456", "020000654321");

            Assert.True(EgaisDocumentSender.SendEgaisOutgoingInvoice(null, waybill));

            waybill.Status = EgaisOutgoingInvoiceStatus.SENT;
            waybill.ConfirmStatus = EgaisOutgoingInvoiceConfirmStatus.CHANGED_BY_RECIPIENT;
            Assert.True(EgaisDocumentSender.SendEgaisOutgoingInvoiceResponse(null, waybill, EgaisAction.Confirm));
        }
    }
}
