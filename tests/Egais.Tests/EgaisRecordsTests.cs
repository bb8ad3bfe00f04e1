using System;
using Brarovo.Data;
using Brarovo.UI.Egais;
using Brarovo.UI.EGAIS.SalesReport;
using Brarovo.UI.Egais.UtmReference;
using Xunit;

namespace Egais.Tests
{
    /// <summary>
    /// The rows the EGAIS screens show: the kind of a document in the documents list, a retail
    /// sale row of the sales report and a transport module row of the UTM reference.
    /// </summary>
    public class EgaisRecordsTests
    {
        /// <summary>The documents list's row base, over one document.</summary>
        private sealed class Row : EgaisBaseGridRecord
        {
            public Row(EgaisAbstractDocument document)
            {
                Document = document;
            }
        }

        [Fact]
        public void DocumentKindFollowsInvoiceTypeRegisterDirectionAndRequestedVersion()
        {
            var sale = new EgaisOutgoingInvoice(Guid.NewGuid(), null) { OutgoingInvoiceType = EgaisOutgoingInvoiceType.SIMPLE };
            var returned = new EgaisOutgoingInvoice(Guid.NewGuid(), null) { OutgoingInvoiceType = EgaisOutgoingInvoiceType.RETURNED };
            var fromShop = new EgaisShopTransfer { Direction = EgaisShopTransferDirection.FROM_SHOP };
            var storeWriteoff = new EgaisShopWriteoff { EgaisRegister = EgaisRegister.STORE };
            var versionQuery = new EgaisQueryOrganization(Guid.NewGuid(), null, "", EgaisInternalDocumentStatus.NO_ACK, null, EgaisQueryOrganizationType.SELF)
            {
                VersionQuery = EgaisApiVersion.V3
            };

            // The numbers are the positions in the list's kind enumeration (Outgoing 2, Returned 3,
            // TransferFromShop 7, QueryChangeVersionToV3 14, StoreWriteOff 16).
            Assert.Equal(2, new Row(sale).DocumentType);
            Assert.Equal(3, new Row(returned).DocumentType);
            Assert.Equal(7, new Row(fromShop).DocumentType);
            Assert.Equal(16, new Row(storeWriteoff).DocumentType);
            Assert.Equal(14, new Row(versionQuery).DocumentType);
        }

        [Fact]
        public void AWriteoffWithoutAReasonShowsAnEmptyReasonType()
        {
            Assert.Null(new EgaisDocumentsGridRecord(new EgaisShopWriteoff()).ReasonType);
        }

        [Fact]
        public void ASaleRowTakesItsStatusFromTheSoldBottleAndMayBeSentAgainAfterAnError()
        {
            var saleEvent = new EgaisSaleEvent { Id = Guid.NewGuid(), Status = EgaisSaleEventStatus.PROCESSED, Number = "12", Date = new DateTime(2026, 12, 1) };
            var bottle = new EgaisSaleEventItem { Id = Guid.NewGuid(), SaleEventId = saleEvent.Id, Status = EgaisSaleEventStatus.ERROR, EgaisAlcCode = "0150320000001", Date = new DateTime(2026, 12, 2) };
            var product = new EgaisProductInfo { AlcCode = "0150320000001", FullName = "Vodka 0.5", Capacity = 0.5m, Packed = true };

            var eventRow = new EgaisSalesReportFormRecord(saleEvent);
            var bottleRow = new EgaisSalesReportFormRecord(bottle, saleEvent, product);

            Assert.False(eventRow.MayRenew);
            Assert.Equal("12", eventRow.Number);
            Assert.True(bottleRow.MayRenew);
            Assert.Null(bottleRow.Number);
            Assert.Equal(new DateTime(2026, 12, 2), bottleRow.Date);
            Assert.Equal(0.5m, bottleRow.Capacity);
            Assert.Equal(eventRow.Id, bottleRow.ParentId);
        }

        [Fact]
        public void AUtmRowRefusesAnOrganisationOfAnotherFsRarIdAndPrefersItsSecondVersionInfo()
        {
            var connection = new EgaisConnectionSettings { FsRarId = "020000123456", Name = "Bar" };
            var organization = new EgaisOrganizationEntity
            {
                ClientRegId = "020000123456",
                FullName = "Bar Ltd",
                VersionWb = "WayBill_v3",
                OrgInfoV1 = new EgaisOrganizationInfo { Inn = "7700000000" },
                OrgInfoV2 = new EgaisOrganizationInfo { Inn = "7711111111" }
            };
            var other = new EgaisOrganizationEntity { ClientRegId = "020000999999" };

            var row = new EgaisUtmReferenceFormRecord(null, connection, organization);

            Assert.Equal("7711111111", row.TaxpayerIdNumber);
            Assert.Equal("WayBill_v3", row.VersionTtnFormat);
            Assert.Throws<ArgumentException>(() => new EgaisUtmReferenceFormRecord(null, connection, other));
            Assert.Null(new EgaisUtmReferenceFormRecord(null, connection, null).FullName);
        }
    }
}
