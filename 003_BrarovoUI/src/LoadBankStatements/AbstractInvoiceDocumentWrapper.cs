/*
 * Wraps an invoice document together with the sum still to pay, so that it can be shown and picked
 * as an unpaid document while loading bank statements. The display text and Title both come from
 * ToString, which combines the document caption with the formatted sum and currency name. Identity
 * rests only on the document id, so wrappers of one document match in lists and hash sets whatever
 * their sums.
 */
using System;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.UnpaidDocuments;

namespace Brarovo.UI.LoadBankStatements
{
    internal class AbstractInvoiceDocumentWrapper : BaseUnpaidDocumentRecord<AbstractInvoiceDocument>
    {
        /// <summary>
        /// Placeholder {0} takes the document caption and {1} the sum, formatted with the GUI money
        /// format and followed by the currency name.
        /// </summary>
        private readonly string toStringormat = "{0} (" + Resources.AbstractInvoiceDocumentWrapperToPay + " {1:" + GuiSettings.MoneyFormatString + "}" + Framework.Common.Currency.CurrencyHelper.GuiCurrencyName + ")";

        public AbstractInvoiceDocumentWrapper(AbstractInvoiceDocument document, Decimal sumToPay)
            : base(document, sumToPay)
        {
        }

        public String Title
        {
            get { return ToString(); }
        }

        public Guid DocumentId
        {
            // With no document this yields Guid.Empty, so all such wrappers compare equal and hash
            // alike.
            get { return Document == null ? Guid.Empty : Document.Id; }
        }

        public bool Equals(AbstractInvoiceDocumentWrapper other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // The sum to pay is ignored, so two wrappers of one document with different sums are
            // equal.
            return ReferenceEquals(this, other) || Equals(other.DocumentId, DocumentId);
        }

        public override string ToString()
        {
            return String.Format(toStringormat, Document.DocumentFullCaption, sumToPay);
        }

        public override DateTime? DueDate
        {
            // Only incoming documents carry a due date; every other document kind gives null.
            get { return (document is AbstractIncomingDocument) ? (document as AbstractIncomingDocument).DueDate : null; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (!(obj is AbstractInvoiceDocumentWrapper))
            {
                return false;
            }
            return Equals((AbstractInvoiceDocumentWrapper) obj);
        }

        public override int GetHashCode()
        {
            return DocumentId.GetHashCode();
        }
    }
}
