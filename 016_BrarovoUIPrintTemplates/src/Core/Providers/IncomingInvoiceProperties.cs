using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of an incoming invoice as its editor shows it, for custom templates.
    /// </summary>
    public class IncomingInvoiceProperties
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public Conception Conception { get; set; }

        /// <summary>The supplier's own number of the invoice.</summary>
        public string IncomingNumber { get; set; }

        public string Comment { get; set; }

        public User Supplier { get; set; }

        public Store DefaultStore { get; set; }

        /// <summary>Names of the stores of the rows, in name order.</summary>
        public string ListOfStores { get; set; }

        public User Employee { get; set; }

        public string InvoiceText { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateDue { get; set; }

        public string TransportInvoiceNumber { get; set; }

        public string Iban { get; set; }

        public string SwiftBic { get; set; }

        public string RegistrationNumber { get; set; }
    }
}
