using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Data.Printing.SystemDocuments;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
// using Brarovo.Front.PrintTemplates.Internals; -- names no namespace of the client
// using Brarovo.Front.PrintTemplates.Printables; -- names no namespace of the client

namespace Brarovo.Configuration {
    /// <summary>
    /// Plain holder of invoice defaults; it keeps no change tracking and does no validation, so any
    /// rule about these values lives with its callers.
    /// </summary>
    public sealed class InvoiceSettings {
        public bool UseSalePrices { get; set; }
        public bool UseLastDate { get; set; }
        public bool UseLastStore { get; set; }
        public bool UseSupplierProducts { get; set; }
        public bool IncomingInvoiceIsInvoiceRequired { get; set; }
        public DistributionAlgorithmType DefaultDistributionAlgorithm { get; set; }
    }
}
