/*
 * Wraps an invoice document with its payment state for listing unpaid documents. The constructor
 * takes the remaining sum and last transaction date from a DocumentPaymentInfo and derives the
 * paid amount. After that, most properties read through to the document, while SumToPay, PaidSum
 * and ReadyToPay hold settable state. The paid, overpaid, overdue and due-soon flags are
 * recomputed on each read from these values and the current date.
 */
using System;
using System.Linq;

using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    public class BaseUnpaidDocumentRecord<TDocument> : IUnpaidRecord<TDocument>
        where TDocument : AbstractInvoiceDocument
    {
        protected readonly TDocument document;
        protected bool readyToPay;
        protected decimal sumToPay;
        protected decimal paidSum;
        protected DateTime? lastTransactionDate;

        protected BaseUnpaidDocumentRecord(TDocument document, DocumentPaymentInfo documentPaymentInfo)
        {
            this.document = document;
            sumToPay = documentPaymentInfo.SumToPay;
            lastTransactionDate = documentPaymentInfo.LastTransactionDate;
            // The paid amount is the document sum minus what is left: a sum of 1000 with 300 still
            // to pay gives 700.
            paidSum = Sum - sumToPay;
        }

        public decimal Sum
        {
            get { return document.Sum; }
        }

        public decimal SumToPay
        {
            get { return sumToPay; }
            set { sumToPay = value; }
        }

        public string Counteragent
        {
            get
            {
                if (document.Supplier == null)
                {
                    return String.Empty;
                }
                return document.Supplier.NameLocal;
            }
        }

        public User Supplier
        {
            get { return document.Supplier; }
        }

        public string Number
        {
            get { return document.DocumentNumber; }
        }

        public DateTime Date
        {
            get { return document.DateIncoming; }
        }

        /// <summary>
        /// A manual payment date on the document takes precedence. Otherwise the last transaction
        /// date is shown only once the record counts as paid, so partly paid documents show no
        /// date.
        /// </summary>
        public DateTime? PaymentDate
        {
            get
            {
                return document.ManualPaymentDate
                    ?? (IsPaid ? lastTransactionDate : (DateTime?) null);
            }
        }

        public decimal NdsSum
        {
            get { return document.NdsSum; }
        }

        public bool ReadyToPay
        {
            get { return readyToPay; }
            set { readyToPay = value; }
        }

        public string StoreInfo
        {
            get
            {
                // Lists the distinct store names for the document, joined by a comma and space,
                // and queries them again on each read.
                return InvoiceReportHelper.GetListOfStores(document).Select(s => s.NameLocal).Distinct().Join(", ");
            }
        }

        public bool IsPaid
        {
            // Both conditions must hold. Sum 1000, paid 1000 and nothing left to pay counts as
            // paid; setting PaidSum to 900 makes it unpaid even with nothing left to pay.
            get { return sumToPay <= 0 && PaidSum >= Sum; }
        }

        public bool IsOverpaid
        {
            get { return PaidSum > Sum; }
        }

        public decimal PaidSum
        {
            get { return paidSum; }
            set { paidSum = value; }
        }

        public TDocument Document
        {
            get { return document; }
        }


        public string Comment
        {
            get { return document.Comment; }
        }

        public bool PaymentOverdue
        {
            // The due date must be strictly before today, so a document due today is not overdue.
            get { return DueDate.HasValue && DueDate.Value.CompareTo(DateTime.Today) < 0; }
        }

        public bool PaymentTimeIsSoon
        {
            // Any due date before today plus seven days counts, including overdue ones. A due date
            // of exactly seven days from today, at midnight, does not.
            get { return DueDate.HasValue && DueDate.Value < DateTime.Today.AddDays(7); }
        }

        public DateTime? DueDate
        {
            get { return document.DueDate; }
        }

        public DocumentType DocumentType
        {
            get { return Document.DocumentType; }
        }
    }
}
