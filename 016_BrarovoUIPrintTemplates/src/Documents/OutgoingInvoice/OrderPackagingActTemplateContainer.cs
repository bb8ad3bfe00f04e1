/*
 * Print template with its own key and title resource; all behaviour comes from
 * OutgoingInvoiceTemplateContainerBase.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    [PrintTemplateInfo("OrderPackagingActTemplate", ResourceKeyForTitle = "OrderPackagingActTemplateTitle")]
    public class OrderPackagingActTemplateContainer : OutgoingInvoiceTemplateContainerBase
    {
    }
}
