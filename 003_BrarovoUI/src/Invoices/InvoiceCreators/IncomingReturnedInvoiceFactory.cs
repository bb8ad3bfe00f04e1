/*
 * Factory for incoming return invoices. It pairs IncomingReturnedInvoiceView with
 * IncomingReturnedInvoiceController, whose source items are OutgoingInvoiceItem. New invoices get
 * a fixed resource tab name, and the IncomingReturnedInvoice help index is passed to the tab.
 */
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Invoices.Controllers;
using Brarovo.UI.Invoices.Views;

namespace Brarovo.UI.Invoices.InvoiceCreators
{
    [UsedImplicitly]
    public class IncomingReturnedInvoiceFactory : AbstractInvoiceFactory<IncomingReturnedInvoiceModel, Brarovo.Data.OutgoingInvoiceItem>
    {
        /// <summary>
        /// The tab name must be set before the base method opens the tab.
        /// </summary>
        public override void ShowNewInvoice()
        {
            TabName = Resources.IncomingReturnedInvoiceTabName;

            base.ShowNewInvoice();
        }

        protected override BaseReturnedInvoiceView GetInvoiceView()
        {
            return new IncomingReturnedInvoiceView();
        }

        protected override AbstractReturnedInvoiceController<IncomingReturnedInvoiceModel, Brarovo.Data.OutgoingInvoiceItem> GetInvoiceController(IReturnedInvoiceView invoiceView)
        {
            return new IncomingReturnedInvoiceController(invoiceView);
        }

        protected override int? GetTabHelperIndex()
        {
            return (int)HelpIndex.IncomingReturnedInvoice;
        }
    }
}
