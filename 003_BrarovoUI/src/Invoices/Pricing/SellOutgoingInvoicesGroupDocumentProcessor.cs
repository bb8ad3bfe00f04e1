/*
 * Runs the sell-outgoing-invoices group action over document list records. The base class receives
 * fixed progress, error and cancel texts plus dialog captions, and calls GetServerMethodForRecords
 * for the records it processes. This class turns those records into document IDs and passes them,
 * with pricing parameters, to the injected call factory, whose result maps each ID to a validation
 * result. If no pricing parameters were given, defaults are built on first use and kept for later
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.DocumentManager.GroupProcessing;
using Brarovo.UI.Invoices.ModelRecordCreators;
using Brarovo.UI.Invoices.Products.DocumentGridView;
using Brarovo.UI.Invoices.Validation;
using Brarovo.UI.Invoices.Validation.GridRowValidation;
using Brarovo.UI.Products;
using Brarovo.UI.Properties;
// absent namespace (its types are elsewhere): using Brarovo.UI.User;

namespace Brarovo.UI.Invoices.Pricing
{
    public class SellOutgoingInvoicesGroupDocumentProcessor : BaseGroupDocumentProcessor<AbstractDocumentListRecord>
    {
        public SellOutgoingInvoicesGroupDocumentProcessor(
            Func<ICollection<Guid>, PricingParameters, IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>>> call,
            PricingParameters pricingParameters = null) : base(
            Resources.IncomingInvoiceGridSellOutgoingInvoicesInProgress,
            Resources.IncomingInvoiceGridSellOutgoingInvoicesByCostPriceError,
            Resources.IncomingInvoiceGridSellOutgoingInvoicesByCostPriceCancelled, new GroupProcessingDialogData
            {
                ValidStatusName = Resources.DocumentListProcessingDocumentSoldCaption,
                DialogText = Resources.DocumentListProcessingTitleSellOutgoingInvoices,
                ButtonText = Resources.DocumentListProcessingActionSellOutgoingInvoices
            })
        {
            this.pricingParameters = pricingParameters;
            this.call = call;
        }

        protected override IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> GetServerMethodForRecords(
            IEnumerable<AbstractDocumentListRecord> processableRecords)
        {
            // The default is built lazily and stored in the field, so later calls reuse it and do
            // not rebuild it.
            if (pricingParameters == null)
            {
                var builder = new PricingParametersBuilder();
                pricingParameters = builder.BuildDefault();
            }

            // A record without a DocumentID is passed through GetValueOrFakeDefault rather than
            // dropped, and the list keeps the records' order.
            var documentIds =
                new List<Guid>(processableRecords.Select(record => record.DocumentID.GetValueOrFakeDefault()));
            return call(documentIds, pricingParameters);
        }

        private PricingParameters pricingParameters;
        private readonly Func<ICollection<Guid>, PricingParameters, IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>>> call;
    }
}
