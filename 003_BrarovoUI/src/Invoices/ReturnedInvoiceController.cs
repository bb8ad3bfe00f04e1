/*
 * Drives the returned-invoice editor, where goods are returned against a linked incoming invoice.
 * Opening an existing return loads that incoming invoice from the document service into the model.
 * Saving writes the account, the link and the cost flag back to the ReturnedInvoice. When the
 * return affects store cost, each line's cost price is taken from a matching incoming invoice
 * line; otherwise the base calculation applies. Remains after a line fall by the returned amount,
 * and selectable products are limited to the linked invoice's products.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Invoices.Common;

using Brarovo.UI.Invoices.Controllers;
using Brarovo.UI.Invoices.ModelRecordCreators;
using Brarovo.UI.Invoices.ViewRecordCreator;
using Brarovo.UI.Invoices.Views;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Core.Providers;
// absent namespace (its types are elsewhere): using Brarovo.Data.Projections;
using Brarovo.Common.Models;
using Brarovo.Framework.Common.XmlSerialization;

namespace Brarovo.UI.Invoices
{
    public class ReturnedInvoiceController : AbstractReturnedInvoiceController<ReturnedInvoiceModel, IncomingInvoiceItem>
    {
        internal ReturnedInvoiceController(IReturnedInvoiceView invoiceView)
            : base(invoiceView)
        {
        }

        public override DocumentType InvoiceDocumentType
        {
            get { return DocumentType.INCOMING_INVOICE; }
        }

        protected override ReturnedInvoiceModel ReturnedInvoiceModel
        {
            // Separate messages tell a missing model apart from a model of another type.
            get { return invoiceModel == null ? throw new BrarovoException("ReturnedInvoiceModel must be not null") : (invoiceModel as ReturnedInvoiceModel)
                    ?? throw new BrarovoException("Wrong model type. Expected ReturnedInvoiceModel"); }
        }

        /// <summary>
        /// Lines come from the linked incoming invoice, so the incoming-invoice record creator is
        /// set before they are added; FillRecordsFromInvoice does the same before filling.
        /// </summary>
        public override void AddRecordsFromInvoice()
        {
            RecordCreator = new IncomingInvoiceViewRecordCreator();
            AddItemsFromInvoice();
        }

        public override void FillRecordsFromInvoice()
        {
            RecordCreator = new IncomingInvoiceViewRecordCreator();
            FillItemsFromInvoice();
        }

        public override void UpdateCostPrices()
        {
            if (ReturnedInvoiceModel.StoreCostAffected)
            {               
                // Each line with a product is matched against the incoming invoice's lines for
                // that product. The first of those by Num is the fallback, so First needs the
                // incoming invoice to contain every returned product.
                foreach (AbstractInvoiceRecord record in ReturnedInvoiceModel.RecordList.Where(r => r.Product != null))
                {
                    AbstractInvoiceItem item =
                        ReturnedInvoiceModel.InvoiceDocument.Items.Where(
                            instance => Equals(record.Product, instance.Product))
                            .OrderBy(instance => instance.Num)
                            .First();
                    // Matching order: a price equal to the first line's, then a sole line for the
                    // product, then any line with an equal price, then the first line. Example:
                    // lines Num 1 at 10 and Num 2 at 12, with a return price of 12. The first test
                    // fails and there are two lines, so Num 2 supplies the cost.
                    if (record.Price == item.Price.GetValueOrDefault())
                    {
                        record.CostPrice = GetCostPrice(item);
                        // The summary is cost price times returned amount, with a missing result
                        // counted as zero.
                        record.CostPriceSummary = record.CostPrice.Multiply(record.Amount).Value.GetValueOrDefault();
                        continue;
                    }
                    var productItems = ReturnedInvoiceModel.InvoiceDocument.Items.Where(
                            instance => Equals(record.Product, instance.Product))
                            .ToArray();
                    if (productItems.Count(
                            instance => Equals(record.Product, instance.Product)) == 1)
                    {
                        record.CostPrice = GetCostPrice(item);
                        record.CostPriceSummary = record.CostPrice.Multiply(record.Amount).Value.GetValueOrDefault();
                        continue;
                    }
                    var itemsWithSameProductAndPrice =
                        productItems.FirstOrDefault(instance => instance.Price.GetValueOrDefault() == record.Price);
                    if (itemsWithSameProductAndPrice != null)
                    {
                        record.CostPrice = GetCostPrice(itemsWithSameProductAndPrice);
                        record.CostPriceSummary = record.CostPrice.Multiply(record.Amount).Value.GetValueOrDefault();
                        continue;
                    }
                    record.CostPrice = GetCostPrice(item);
                    record.CostPriceSummary = record.CostPrice.Multiply(record.Amount).Value.GetValueOrDefault();
                }
            }
            else
            {
                // Without cost effect, cost prices come from the base controller's calculation.
                base.UpdateCostPrices();
            }
        }

        protected override AbstractInvoiceModel CreateBlankModel()
        {
            return new ReturnedInvoiceModel();
        }

        protected override void UpdatePermissions()
        {
            // Without a current user the permission flags keep their previous values.
            User user = ServerSession.CurrentSession.GetCurrentUser();
            if (user == null)
            {
                return;
            }
            CanView = user.HasPermission(Permission.CAN_ACCESS_RETURNEDINVOICE_VIEW);
            CanEdit = user.HasPermission(Permission.CAN_ACCESS_RETURNEDINVOICE_CREATE);
            CanProccess = user.HasPermission(Permission.CAN_ACCESS_RETURNEDINVOICE_REALIZATION);
        }

        protected override IViewRecordCreator GetViewRecordCreator()
        {
            return new ReturnedInvoiceViewRecordCreator();
        }

        [UsedImplicitly]
        protected override void SetInvoiceDataToModel(AbstractInvoiceDocument invoice)
        {
            base.SetInvoiceDataToModel(invoice);

            // A new return gets the other-income account, the next returned-invoice number and the
            // default document time.
            if (invoice == null)
            {
                ReturnedInvoiceModel.AccountTo = CafeSetup.INSTANCE.ChartOfAccounts.OtherIncome;
                ReturnedInvoiceModel.InvoiceNumber = DocumentNumbers.NextDocumentNumber(DocumentType.RETURNED_INVOICE);
                ReturnedInvoiceModel.InvoiceDate = DocumentManager.DocumentHelper.GetDocumentDefaultTime(DocumentType.RETURNED_INVOICE);
            }
            else
            {
                var returnedInvoice = invoice as ReturnedInvoice;
                if (returnedInvoice == null)
                {
                    // For a document that is not a ReturnedInvoice, only the base data is applied.
                    return;
                }
                ReturnedInvoiceModel.AccountTo = returnedInvoice.AccountTo;
                ReturnedInvoiceModel.StoreCostAffected = returnedInvoice.StoreCostAffected;
                // If the call fails or yields something other than an IncomingInvoice, the model's
                // linked document is left as it was.
                IServiceMethodCall<AbstractDocument> call = ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, returnedInvoice.IncomingInvoiceId.GetValueOrFakeDefault());
                var handler = new AsyncCallHelper<AbstractDocument>(MainFormInstance.MainForm);
                if (handler.Call(call))
                {
                    if (handler.Value is IncomingInvoice)
                    {
                        ReturnedInvoiceModel.InvoiceDocument = handler.Value as IncomingInvoice;
                    }
                }
            }
        }

        protected override void CalculateStoreProductRemainsAfter(AbstractInvoiceRecord record)
        {
            // Example: 10 before and 3 returned leave 7; a line without a store gets 0.
            record.RemainsAfter = record.RecordStore != null
                                      ? record.RemainsBefore - record.AmountInMeasureUnit
                                      : 0;
        }

        protected override IServerModelRecordCreator GetServerModelRecordCreator(AbstractInvoiceDocument invoiceDocument)
        {
            return new ReturnedInvoiceItemCreator(invoiceDocument);
        }

        protected override void UpdateInvoiceDocumentOnSave(AbstractInvoiceDocument invoice)
        {
            base.UpdateInvoiceDocumentOnSave(invoice);
            var returnedInvoice = invoice as ReturnedInvoice;
            if (returnedInvoice == null)
            {
                return;
            }
            returnedInvoice.AccountTo = ReturnedInvoiceModel.AccountTo;    
            
            // StoreCostAffected is copied only while a linked incoming invoice exists; without one
            // the link is cleared and the stored flag is not touched.
            if (ReturnedInvoiceModel.InvoiceDocument == null)
            {
                returnedInvoice.IncomingInvoiceId = null;    
            }
            else
            {                
                returnedInvoice.IncomingInvoiceId = ReturnedInvoiceModel.InvoiceDocument.Id;
                returnedInvoice.StoreCostAffected = ReturnedInvoiceModel.StoreCostAffected;                    
            }
        }

        protected override AbstractInvoiceDocument CreateBlankInvoice()
        {
            return new ReturnedInvoice();    
        }

        /// <summary>
        /// Unit cost from the incoming line: SumWithoutNds divided by Amount, for example 120 over
        /// 10 gives 12.
        /// </summary>
        private EvaluableDecimalValue GetCostPrice(AbstractInvoiceItem incomingRecord)
        {
            var result = new EvaluableDecimalValue(incomingRecord.SumWithoutNds, false);
            return result.Divide(incomingRecord.Amount);
        }

        public override bool CheckSupplierProduct(Product product)
        {
            if (!base.CheckSupplierProduct(product))
            {
                return false;
            }
            // Beyond the base check, a product must appear among the linked document's supplier
            // products whenever a source document is set.
            return ModelInvoiceDocument == null || InvoiceDocumentSupplierProducts.Contains(product);
        }
    }
}
