using log4net;

namespace Brarovo.UI.Egais.Invoices
{
    public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
    {
    }
}
