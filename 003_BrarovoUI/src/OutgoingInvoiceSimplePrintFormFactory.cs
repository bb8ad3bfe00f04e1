/*
 * Binds the generic outgoing-invoice print factory to the simple template container.
 */
using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;

namespace Brarovo.UI
{
	public class OutgoingInvoiceSimplePrintFormFactory : OutgoingInvoicePrintFormAbstractFactory<OutgoingInvoiceSimpleTemplateContainer>
	{
	}
}
