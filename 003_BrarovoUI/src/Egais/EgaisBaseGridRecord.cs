/*
 * Wraps an EGAIS document as a grid row and classifies it. The type flags test the runtime class
 * of Document. DocumentType combines these flags with fields such as invoice kind, balance type,
 * transfer direction, register and query version to pick one value of a nested enum, returned as
 * int. Deleted forwards to the document's own flag. Subclasses set Document and may override the
 * organization-entity flag.
 */
using System;

using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Egais {
    public abstract class EgaisBaseGridRecord : IDeletable {
        #region С тылу конвертов
        /// <summary>
        /// Members have implicit sequential values from Undefined = 0, so Incoming is 1 and
        /// SalesDocument is 27; inserting or reordering members changes the integers DocumentType
        /// returns.
        /// </summary>
        protected enum EgaisDocumentType {
            Undefined = 0,

            Incoming,
            Outgoing,
            Returned,

            BalanceOnStore,
            BalanceOnShop,

            TransferToShop,
            TransferFromShop,

            ShopWriteoff,
            ShopIncoming,

            QueryProduct,
            QueryOrganization,
            QueryChangeVersionToV2,
            QueryChangeVersionToV1,
            QueryChangeVersionToV3,
            QueryFormA,
            StoreWriteOff,
            QueryMarkBalance,

            MarkFix,
            MarkUnFix,
            MarkConfirm,
            QueryNotAnsweredInvoices,
            QueryResendInvoice,
            RequestRepealOutgoingInvoice,
            RequestRepealIncomingInvoice,
            RequestRepealShopWriteoff,
            QueryChangeVersionToV4,
            SalesDocument
        }
        #endregion

        public EgaisAbstractDocument Document { get; protected set; }
        protected EgaisBaseGridRecord() {
        }

        public virtual bool Deleted {
            get {
                // With no document the row reports not deleted.
                return Document != null && Document.Deleted;
            }
            set {
                Document.Deleted = value;
            }
        }

        #region Типы возможных документов

        public bool IsEgaisIncomingInvoice { get { return Document is EgaisIncomingInvoice; } }
        public bool IsEgaisOutgoingInvoice { get { return Document is EgaisOutgoingInvoice; } }

        public bool IsEgaisBalanceDocument { get { return Document is EgaisBalanceDocument; } }

        public bool IsEgaisShopTransfer { get { return Document is EgaisShopTransfer; } }

        public bool IsEgaisShopWriteoff { get { return Document is EgaisShopWriteoff; } }
        public bool IsEgaisShopIncoming { get { return Document is EgaisShopIncoming; } }

        public bool IsEgaisQueryProduct { get { return Document is EgaisQueryProduct; } }
        public bool IsEgaisQueryOrganization { get { return Document is EgaisQueryOrganization; } }
        public bool IsEgaisQueryFormA { get { return Document is EgaisQueryFormA; } }
        public bool IsEgaisQueryNotAnsweredInvoices { get { return Document is EgaisQueryNotAnsweredInvoices; } }
        public bool IsEgaisQueryResendInvocie { get { return Document is EgaisQueryResendInvoice; } }

        public virtual bool IsEgaisOrganizationEntity { get { return false; } }

        /// <summary>
        /// Mirrors IsEgaisOrganizationEntity, which is false unless a subclass overrides it.
        /// </summary>
        public bool IsEgaisEntity { get { return IsEgaisOrganizationEntity; } }

        public bool IsEgaisQueryMarkBalance { get { return Document is EgaisMarkBalanceQuery; } }
        public bool IsEgaisMarkFix { get { return Document is EgaisMarkFix; } }
        public bool IsEgaisMarkUnFix { get { return Document is EgaisMarkUnFix; } }
        public bool IsEgaisMarkConfirm { get { return Document is EgaisMarkConfirm; } }
        public bool IsEgaisSalesDocument { get { return Document is EgaisSalesDocument; } }
        #endregion
        public int DocumentType {
            // Checks run in order and the first matching class wins; a null Document matches none
            // and yields Undefined (0).
            get {
                if (IsEgaisIncomingInvoice) { return (int)EgaisDocumentType.Incoming; }
                if (IsEgaisOutgoingInvoice)
                {
                    var outgoingInvoice = (EgaisOutgoingInvoice)Document;
                    // OUTGOING, SIMPLE and SIMPLE_45 all map to Outgoing (2) and RETURNED to
                    // Returned (3); any other kind throws ArgumentOutOfRangeException.
                    switch (outgoingInvoice.OutgoingInvoiceType)
                    {
                        case EgaisOutgoingInvoiceType.OUTGOING:
                        case EgaisOutgoingInvoiceType.SIMPLE:
                        case EgaisOutgoingInvoiceType.SIMPLE_45:
                            return (int)EgaisDocumentType.Outgoing;
                        case EgaisOutgoingInvoiceType.RETURNED:
                            return (int)EgaisDocumentType.Returned;
                    }

                    throw new ArgumentOutOfRangeException(outgoingInvoice.OutgoingInvoiceType.ToString());
                }

                if (IsEgaisBalanceDocument) {
                    var egaisBalanceDocument = (EgaisBalanceDocument)Document;
                    // A balance whose type is neither STORE nor SHOP throws NotSupportedException
                    // rather than falling back to Undefined.
                    if (egaisBalanceDocument.BalanceType.Equals(EgaisBalanceDocumentType.STORE)) { return (int)EgaisDocumentType.BalanceOnStore; }
                    if (egaisBalanceDocument.BalanceType.Equals(EgaisBalanceDocumentType.SHOP)) { return (int)EgaisDocumentType.BalanceOnShop; }

                    throw new NotSupportedException(egaisBalanceDocument.BalanceType.ToString());
                }

                if (IsEgaisShopTransfer) {
                    var egaisShopTransfer = (EgaisShopTransfer)Document;
                    // Same rule for transfers: TO_SHOP gives 6, FROM_SHOP gives 7, any other
                    // direction throws.
                    if (egaisShopTransfer.Direction.Equals(EgaisShopTransferDirection.TO_SHOP)) { return (int)EgaisDocumentType.TransferToShop; }
                    if (egaisShopTransfer.Direction.Equals(EgaisShopTransferDirection.FROM_SHOP)) { return (int)EgaisDocumentType.TransferFromShop; }

                    throw new NotSupportedException(egaisShopTransfer.Direction.ToString());
                }

                if (IsEgaisShopWriteoff) {
                    var egaisShopWriteoff = (EgaisShopWriteoff)Document;
                    // Write-offs are split by register: SHOP gives ShopWriteoff (8), STORE gives
                    // StoreWriteOff (16); any other register does not throw but falls through to
                    // the later checks.
                    if (egaisShopWriteoff.EgaisRegister == EgaisRegister.SHOP) { return (int)EgaisDocumentType.ShopWriteoff; }
                    if (egaisShopWriteoff.EgaisRegister == EgaisRegister.STORE) {
                        return (int)EgaisDocumentType.StoreWriteOff;
                    }
                }

                if (IsEgaisShopIncoming) { return (int)EgaisDocumentType.ShopIncoming; }
                if (IsEgaisQueryProduct) { return (int)EgaisDocumentType.QueryProduct; }
                if (IsEgaisQueryFormA) { return (int)EgaisDocumentType.QueryFormA; }
                if (IsEgaisQueryNotAnsweredInvoices) { return (int)EgaisDocumentType.QueryNotAnsweredInvoices; }
                if (IsEgaisQueryResendInvocie) { return (int)EgaisDocumentType.QueryResendInvoice; }
                if (IsEgaisQueryOrganization) {
                    var query = (EgaisQueryOrganization)Document;
                    // FORMAL_7 queries give QueryOrganization (11); SELF queries are
                    // version-change requests, and other kinds fall through.
                    if (query.QueryOrganizationType == EgaisQueryOrganizationType.FORMAL_7) {
                        return (int)EgaisDocumentType.QueryOrganization;
                    }
                    if (query.QueryOrganizationType == EgaisQueryOrganizationType.SELF)
                    {
                        // Example: a SELF query for V3 returns 14; any version other than V4, V3
                        // or V2 is treated as a change to V1 (13).
                        if (query.VersionQuery == EgaisApiVersion.V4) { return (int)EgaisDocumentType.QueryChangeVersionToV4; }
                        if (query.VersionQuery == EgaisApiVersion.V3) { return (int)EgaisDocumentType.QueryChangeVersionToV3; }
                        if (query.VersionQuery == EgaisApiVersion.V2) { return (int)EgaisDocumentType.QueryChangeVersionToV2; }

                        return (int) EgaisDocumentType.QueryChangeVersionToV1;
                    }
                }

                if (IsEgaisQueryMarkBalance)
                {
                    return (int) EgaisDocumentType.QueryMarkBalance;
                }

                if (IsEgaisMarkFix)
                {
                    return (int) EgaisDocumentType.MarkFix;
                }

                if (IsEgaisMarkUnFix)
                {
                    return (int) EgaisDocumentType.MarkUnFix;
                }

                if (IsEgaisMarkConfirm)
                {
                    return (int) EgaisDocumentType.MarkConfirm;
                }

                // Repeal requests are told apart by the type of document they cancel; an unlisted
                // type falls through to the remaining checks.
                var requestRepeal = Document as EgaisRequestRepeal;

                if (requestRepeal != null)
                {
                    if (requestRepeal.RepealedDocumentType == EgaisDocumentTypes.EGAIS_INCOMING_INVOICE)
                    {
                        return (int) EgaisDocumentType.RequestRepealIncomingInvoice;
                    }
                    if (requestRepeal.RepealedDocumentType == EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE)
                    {
                        return (int) EgaisDocumentType.RequestRepealOutgoingInvoice;
                    }
                    if (requestRepeal.RepealedDocumentType == EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF)
                    {
                        return (int)EgaisDocumentType.RequestRepealShopWriteoff;
                    }
                }

                if (IsEgaisSalesDocument) {
                    return (int)EgaisDocumentType.SalesDocument;
                }

                // Reached by any document class not matched above.
                return (int)EgaisDocumentType.Undefined;
            }
        }
    }
}
