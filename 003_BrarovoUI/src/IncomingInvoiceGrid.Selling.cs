using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Invoices.Pricing;
using Brarovo.UI.Pricing;

namespace Brarovo.UI
{
    /// <summary>
    /// The selling actions of the invoice list: the chosen outgoing invoices are priced on the
    /// server (by cost price, price list, last shipment or a markup the user enters) and processed.
    /// </summary>
    public partial class IncomingInvoiceGrid
    {
        private void SellByCostPrices()
        {
            Sell(new PricingParametersBuilder().BuildForSellByCostPrice());
        }

        private void SellByPriceList()
        {
            Sell(new PricingParametersBuilder().BuildForSellByPriceList());
        }

        private void SellByLastShipment()
        {
            var parameters = new PricingParametersBuilder().BuildDefault();
            parameters.ByLastShipment = true;
            Sell(parameters);
        }

        private void SellByMarkup()
        {
            var builder = new PricingParametersBuilder();
            using (var optionsDialog = new PricingOptionsDialog(PricingOptionsDialog.VisualMode.OutgoingInvoice,
                PricingOptionsDialogModel.FromPricingParameters(builder.BuildDefault())))
            {
                if (optionsDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Sell(optionsDialog.Result.ToPricingParameters(builder.DocumentDate.GetValueOrDefault()));
            }
        }

        private void Sell(PricingParameters parameters)
        {
            var processor = new SellOutgoingInvoicesGroupDocumentProcessor(
                (ids, pricing) => ServiceClientFactory.DocumentGroupOperationService.SellOutgoingInvoices(ids, pricing),
                parameters);
            processor.PerformOperation(recordsToSell);
        }
    }
}
