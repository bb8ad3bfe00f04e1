using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    [PrintTemplateInfo("OutgoingInvoiceTemplate", ResourceKeyForTitle = "OutgoingInvoiceTemplateTitle")]

    public class OutgoingInvoiceTemplateContainer : OutgoingInvoiceTemplateContainerBase
    {
    }
}
