using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of an outgoing invoice as its editor shows it, for custom templates.
    /// </summary>
    public class OutgoingInvoiceProperties
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public Conception Conception { get; set; }

        public string Comment { get; set; }

        public CounteragentType BuyerType { get; set; }

        public User Buyer { get; set; }

        public Store DefaultStore { get; set; }

        /// <summary>Names of the stores of the rows, in name order.</summary>
        public string ListOfStores { get; set; }

        public Account AccountRevenue { get; set; }

        public Account AccountTo { get; set; }

        public string Iban { get; set; }

        public string SwiftBic { get; set; }

        public string RegistrationNumber { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? PaymentDate { get; set; }
    }
}
