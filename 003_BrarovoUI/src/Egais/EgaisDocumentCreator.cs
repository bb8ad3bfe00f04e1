/*
 * Builds new EGAIS documents from existing ones and opens them for editing. Each Create method
 * checks that the source is present and eligible, returning silently otherwise. It then makes an
 * internal document with CreateEgaisInternalDocumentByOther, converts source items of the expected
 * item class into items of the new document, and opens it on the EGAIS documents tab. Write-offs
 * also try to fill each item's minimum retail price. The last method instead returns an outgoing
 * invoice built from an incoming one, without opening it.
 */
using System;
using System.Linq;

using Brarovo.Common.Egais.Regisration;
using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.UI.Egais.Marks;

namespace Brarovo.UI.Egais {

    public static class EgaisDocumentCreator {
        public static void CreateIncomingByWriteoff(EgaisShopWriteoff writeoff) {
            // Only MIXED write-offs produce an incoming document; MixedWriteoffRegId links it to
            // the write-off's registration id.
            if (writeoff == null || writeoff.EgaisWriteoffType != EgaisShopWriteoffType.MIXED) { return; }

            var incoming = CreateEgaisInternalDocumentByOther<EgaisShopIncoming>(writeoff);
            incoming.EgaisIncomingType = EgaisShopIncomingType.MIXED;
            incoming.MixedWriteoffRegId = writeoff.DocumentRegId;

            // OfType skips source items of any other class, so they are left out of the new
            // document.
            incoming.Items.AddRange(writeoff.Items.OfType<EgaisShopWriteoffItem>().Select(item => new EgaisShopIncomingItem(item)));
            EgaisDocumentHelper.OpenDocument(incoming, true, "EgaisDocuments");
        }

        public static void CreateTransferToShopByIncomingInvoice(EgaisIncomingInvoice invoice) {
            // The same AllowCreateTransferToShop flag gates both the transfer and the write-off
            // built from an incoming invoice.
            if (invoice == null || !invoice.AllowCreateTransferToShop) { return; }

            var transfer = CreateEgaisInternalDocumentByOther<EgaisShopTransfer>(invoice);
            transfer.Direction = EgaisShopTransferDirection.TO_SHOP;
            // Each item is marked packed or not from its product info and the invoice's Packed
            // flag.
            transfer.Items.AddRange(
                invoice.Items.OfType<EgaisAbstractInvoiceItem>()
                    .Select(item => new EgaisShopTransferItem(item, EgaisDocumentHelper.IsPackedDocumentItem(item.ProductInfo, invoice.Packed))));

            EgaisDocumentHelper.OpenDocument(transfer, true, "EgaisDocuments");
        }

        public static void CreateShopTransferByBalance(EgaisBalanceDocument balance) {
            // A balance is used only once its reply has arrived (REPLY_RECEIVED).
            if (balance == null || balance.BalanceStatus != EgaisBalanceDocumentStatus.REPLY_RECEIVED) { return; }

            var transfer = CreateEgaisInternalDocumentByOther<EgaisShopTransfer>(balance);
            // A STORE balance moves goods to the shop; any other balance type is treated as moving
            // from the shop.
            transfer.Direction = balance.BalanceType == EgaisBalanceDocumentType.STORE ? EgaisShopTransferDirection.TO_SHOP : EgaisShopTransferDirection.FROM_SHOP;
            transfer.Items.AddRange(balance.Items.OfType<EgaisBalanceDocumentItem>().Select(item => new EgaisShopTransferItem(item)));

            EgaisDocumentHelper.OpenDocument(transfer, true, "EgaisDocuments");
        }

        public static void CreateShopWriteoffByIncomingInvoice(EgaisIncomingInvoice invoice) {
            if (invoice == null || !invoice.AllowCreateTransferToShop) { return; }

            var writeoff = CreateEgaisInternalDocumentByOther<EgaisShopWriteoff>(invoice);
            writeoff.Items.AddRange(
                invoice.Items.OfType<EgaisAbstractInvoiceItem>()
                    .Select(item => new EgaisShopWriteoffItem(item, EgaisDocumentHelper.IsPackedDocumentItem(item.ProductInfo, invoice.Packed), EgaisMarkHelper.GetConfiremedMarks(item.MarksByBox, item.MarksNotConfirmed))));

            // Runs after the items are added; when a minimum retail price is found for the item's
            // alcohol code, the sale sum is recomputed from it, otherwise both keep their initial
            // values.
            writeoff.Items.OfType<EgaisShopWriteoffItem>().ForEach(i => {
                decimal minimumRetailPrice;
                if(EgaisDocumentHelper.TryGetEgaisProductEntityMinimumRetailPrice(i.EgaisAlcCode, out minimumRetailPrice)) {
                    i.MinimumRetailPrice = minimumRetailPrice;
                    i.SumSale = i.CalculateSumSale();
                }
            });

            EgaisDocumentHelper.OpenDocument(writeoff, true, "EgaisDocuments");
        }

        public static void CreateShopWriteoffByBalance(EgaisBalanceDocument balance) {
            if (balance == null || balance.BalanceStatus != EgaisBalanceDocumentStatus.REPLY_RECEIVED) { return; }

            var writeoff = CreateEgaisInternalDocumentByOther<EgaisShopWriteoff>(balance);
            writeoff.Items.AddRange(balance.Items.OfType<EgaisBalanceDocumentItem>().Select(item => {
                // Every item gets a fresh Guid, and Amount is set separately after construction.
                var writeOffItem = new EgaisShopWriteoffItem(
                    Guid.NewGuid(),
                    item.Num,
                    item.SupplierProduct,
                    item.AmountUnit,
                    item.ContainerId,
                    item.ProductInfo,
                    item.BRegId);
                writeOffItem.Amount = item.Amount;
                return writeOffItem;
            }));
            writeoff.Items.OfType<EgaisShopWriteoffItem>().ForEach(i => {
                decimal minimumRetailPrice;
                if (EgaisDocumentHelper.TryGetEgaisProductEntityMinimumRetailPrice(i.EgaisAlcCode, out minimumRetailPrice)) {
                    i.MinimumRetailPrice = minimumRetailPrice;
                    i.SumSale = i.CalculateSumSale();
                }
            });

            EgaisDocumentHelper.OpenDocument(writeoff, true, "EgaisDocuments");
        }

        private static T CreateEgaisInternalDocumentByOther<T>(EgaisAbstractDocument abstractDocument) where T : EgaisAbstractInternalDocument, new() {
            // Shared header for derived documents: new Id, today's date, the source's registration
            // id as SourceRarId, the same department, and NO_ACK status.
            var document = new T {
                Id = Guid.NewGuid(),
                DateIncoming = DateTime.Today,
                SourceRarId = abstractDocument.DocumentRegId,
                DepartmentId = abstractDocument.DepartmentId,
                Status = EgaisInternalDocumentStatus.NO_ACK
            };

            return document;
        }

        public static EgaisOutgoingInvoice CreateEgaisInvoiceFromMeFromDocument(AbstractExternalDocument document) {
            var incomingInvoice = document as EgaisIncomingInvoice;
            // Returns null instead of throwing when the document is not an incoming invoice.
            if (incomingInvoice == null) { return null; }
            // The recipient registration id is read from the incoming invoice's RecipientInfo, so
            // that must be non-null here.
            var invoice = new EgaisOutgoingInvoice(
                Guid.NewGuid(),
                incomingInvoice.DepartmentId) {
                    TransportInfo = new EgaisTransportInfo {
                        ChangeOwnership = EgaisTransportOwnership.IS_CHANGE.EgaisCode
                    },
                    RecipientRegId = incomingInvoice.RecipientInfo.ClientRegId,
                    isCreatedFromDocument = true
                };
            // Items go through Serializer.DeepClone rather than being added directly; the invoice
            // is returned without being opened or saved.
            invoice.Items.AddRange(incomingInvoice.Items.Select(Serializer.DeepClone));
            return invoice;
        }
    }
}
