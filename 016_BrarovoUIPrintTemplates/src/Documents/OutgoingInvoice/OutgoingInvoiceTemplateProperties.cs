/*
 * Header of the outgoing invoice print form that keeps dates as DateTime and exposes them to the
 * report as preformatted strings.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    public class OutgoingInvoiceTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly DateTime documentDate;
        private readonly DateTime? dueDate;
        private readonly DateTime? paymentDate;

        public OutgoingInvoiceTemplateProperties(string documentNumber, DateTime documentDate, string jurPerson,
            string supplier, string receiver, string listOfStores, decimal ndsSumm, decimal summWithNds,
            string comment, DateTime? dueDate, DateTime? paymentDate)
        {
            DocumentNumber = documentNumber;
            this.documentDate = documentDate;
            JurPerson = jurPerson;
            Supplier = supplier;
            Receiver = receiver;
            ListOfStores = listOfStores;
            NdsSumm = ndsSumm;
            SummWithNds = summWithNds;
            Comment = comment;
            this.dueDate = dueDate;
            this.paymentDate = paymentDate;
        }

        public string DocumentNumber { get; }

        /// <summary>
        /// ToShortDateString uses the current thread culture, so the printed date format follows
        /// the machine's regional settings.
        /// </summary>
        public string DocumentDate => documentDate.ToShortDateString();

        public string JurPerson { get; }

        public string Supplier { get; }

        public string Receiver { get; }

        public string ListOfStores { get; }

        /// <summary>
        /// NdsSumm and SummWithNds are stored as passed; nothing here checks that they agree with
        /// the line sums.
        /// </summary>
        public decimal NdsSumm { get; }

        public decimal SummWithNds { get; }

        public string Comment { get; }

        /// <summary>
        /// A missing due or payment date prints as an empty string instead of a default date.
        /// </summary>
        public string DueDate => dueDate.HasValue ? dueDate.Value.ToShortDateString() : string.Empty;

        public string PaymentDate => paymentDate.HasValue ? paymentDate.Value.ToShortDateString() : string.Empty;
    }
}
