/*
 * Outgoing invoice template whose only difference from the shared base is its PrintTemplateInfo
 * key and title.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    [PrintTemplateInfo("OutgoingInvoiceSimpleTemplate", ResourceKeyForTitle = "OutgoingInvoiceSimpleTemplateTitle")]
    public class OutgoingInvoiceSimpleTemplateContainer : OutgoingInvoiceTemplateContainerBase
    {
    }
}
