/*
 * Returned invoice model whose only addition is the RETURNED_INVOICE document type.
 */
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public class ReturnedInvoiceModel : AbstractReturnedInvoiceModel
	{
		public override DocumentType DocumentType
		{
			get { return DocumentType.RETURNED_INVOICE; }
		}
	}
}
