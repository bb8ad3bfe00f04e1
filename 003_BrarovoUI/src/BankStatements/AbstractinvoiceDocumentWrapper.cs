/*
 * Wraps an invoice document with its payment info so it can be shown and compared as an unpaid
 * record. ToString builds the title from the document caption and the sum to pay, using a format
 * string prepared once per instance; Title simply exposes that text. Equality and hashing both
 * rest on DocumentId, so two wrappers of the same document count as equal.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Properties;
using Brarovo.UI.UnpaidDocuments;

namespace Brarovo.UI.BankStatements
{
    internal class AbstractInvoiceDocumentWrapper : BaseUnpaidDocumentRecord<AbstractInvoiceDocument>
    {
        /// <summary>
        /// The escaped braces survive this first Format, leaving a template where {0} takes the
        /// caption and {1} takes the sum in the GUI money format, followed by the currency name.
        /// </summary>
        private readonly string toStringormat = string.Format("{{0}} ({0} {{1:{1}}}{2})",
            Properties.Resources.AbstractInvoiceDocumentWrapperToPay, GuiSettings.MoneyFormatString,
            CurrencyHelper.GuiCurrencyName);

        public AbstractInvoiceDocumentWrapper(AbstractInvoiceDocument document, DocumentPaymentInfo info) : base(document, info) { }

        public string Title => ToString();

        /// <summary>
        /// A missing document maps to Guid.Empty, so wrappers without documents compare equal and
        /// share one hash.
        /// </summary>
        public Guid DocumentId => Document?.Id ?? Guid.Empty;

        public string IncomingDocumentNumber => (Document as AbstractIncomingDocument)?.IncomingDocumentNumber;

        private bool CanHaveIncomingDocumentNumber => document is AbstractIncomingDocument;

        public bool Equals(AbstractInvoiceDocumentWrapper other)
        {
            if (other == null) return false;
            return ReferenceEquals(this, other) || EqualityComparer<Guid>.Default.Equals(other.DocumentId, DocumentId);
        }

        public override string ToString()
        {
            string mainTitle;

            // Incoming documents show the short caption plus their incoming number when one
            // exists; all other documents show the full caption.
            if (CanHaveIncomingDocumentNumber)
            {
                mainTitle = document.DocumentShortCaption;
                if (IncomingDocumentNumber != null)
                {
                    mainTitle += string.Format(Properties.Resources.AbstractInvoiceDocumentWrapperIncomingDocumentNumber, IncomingDocumentNumber);
                }
            }
            else
            {
                mainTitle = document.DocumentFullCaption;
            }

            return string.Format(toStringormat, mainTitle, sumToPay);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (!(obj is AbstractInvoiceDocumentWrapper)) return false;

            return Equals((AbstractInvoiceDocumentWrapper)obj);
        }

        public override int GetHashCode()
        {
            return DocumentId.GetHashCode();
        }
    }
}
