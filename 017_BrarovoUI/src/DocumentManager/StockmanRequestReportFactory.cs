/*
 * Builds an OP3 print template from an internal transfer. The header comes from the company setup
 * and the transfer's stores. One line is added for each item with a product, carrying its number,
 * name, code, unit and amount, with two columns left empty. No costs are used, and any other
 * document type yields null.
 */
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OP3;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public class StockmanRequestReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            var doc = document as InternalTransfer;
            if (doc == null)
                return null;

            // This sets the shared CompanySetup store before LegalName, LeaderName and
            // WorksManagerName are read. The change persists after the call.
            CompanySetup.INSTANCE.Store = doc.StoreFrom;

            // свойства
            var props = new OP3TemplateProperties(CompanySetup.INSTANCE.LegalName,
                 doc.DocumentNumber,
                 doc.DateIncoming,
                 doc.StoreFrom != null ? doc.StoreFrom.NameLocal : new Store().NameLocal,
                 doc.StoreTo != null ? doc.StoreTo.NameLocal : new Store().NameLocal, 
                 CompanySetup.INSTANCE.LeaderName, 
                 CompanySetup.INSTANCE.WorksManagerName);
                                                        
            // строки
            var items = doc.DocItems.Where(@record => null != @record && @record.Product != null)
                                    .Select(@record => 
                                        new OP3TemplateItem(
                                            @record.Number,
                                            @record.Product.NameLocal,
                                            @record.Product.Num,
                                            @record.Product.MainUnit.NameLocal,
                                            string.Empty,
                                            @record.Amount,
                                            string.Empty)).ToList();

            // Item lines keep the document's order. Null items and items without a product are
            // dropped.
            return new OP3TemplateContainer(props, items, false);
        }
    }
}
