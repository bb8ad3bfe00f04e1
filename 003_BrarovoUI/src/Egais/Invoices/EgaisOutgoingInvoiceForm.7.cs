using log4net;

namespace Brarovo.UI.Egais.Invoices
{
    public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
    {
        /// <summary>
        /// Static per-type logger, shared by all instances and named after this form.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(EgaisOutgoingInvoiceForm));
    }
}
