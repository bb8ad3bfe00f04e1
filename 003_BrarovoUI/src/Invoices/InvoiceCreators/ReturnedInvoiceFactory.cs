/*
 * Factory for returned invoices. It pairs ReturnedInvoiceView with ReturnedInvoiceController,
 * whose source items are IncomingInvoiceItem, and gives new invoices a resource tab name and the
 * ReturnedInvoice help index.
 */
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.UI.Invoices.Controllers;
using Brarovo.UI.Invoices.Views;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Invoices.InvoiceCreators
{
	[UsedImplicitly]
	public class ReturnedInvoiceFactory : AbstractInvoiceFactory<ReturnedInvoiceModel, Data.IncomingInvoiceItem>
	{
		public override void ShowNewInvoice()
		{
			TabName = Resources.ReturnedInvoiceFactoryReturnBill;

			base.ShowNewInvoice();
		}

		protected override BaseReturnedInvoiceView GetInvoiceView()
		{
			return new ReturnedInvoiceView();
		}

		protected override AbstractReturnedInvoiceController<ReturnedInvoiceModel, Data.IncomingInvoiceItem> GetInvoiceController(IReturnedInvoiceView invoiceView)
		{
			return new ReturnedInvoiceController(invoiceView);
		}

		protected override int? GetTabHelperIndex()
		{
			return (int)HelpIndex.ReturnedInvoice;
		}
    }
}
