using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of an incoming return (goods a buyer sends back) as its editor shows it, for custom templates.
    /// </summary>
    public class IncomingReturnedInvoiceProperties
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public Conception Conception { get; set; }

        public string Comment { get; set; }

        public Store DefaultStore { get; set; }

        /// <summary>Name of the invoice the return is made against.</summary>
        public string InvoiceText { get; set; }

        public User Supplier { get; set; }

        public Account AccountTo { get; set; }

        public Account RevenueAccount { get; set; }

        public string Iban { get; set; }

        public string SwiftBic { get; set; }

        public string RegistrationNumber { get; set; }
    }
}
