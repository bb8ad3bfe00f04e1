using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;

namespace Brarovo.UI
{
	/// <summary>
	/// Фабрика печатных форм для документа "интсрумкция по фасовке"
	/// </summary>
    public class OrderPackagingActPrintFormFactory : OutgoingInvoicePrintFormAbstractFactory<OrderPackagingActTemplateContainer>
    {
    }
}
