using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;

namespace Brarovo.UI
{
	/// <summary>
	/// Фабрика печатных форм для накладной на вывоз
	/// </summary>
    public class OutgoingInvoicePrintFormFactory : OutgoingInvoicePrintFormAbstractFactory<OutgoingInvoiceTemplateContainer>
    {
    }
}
