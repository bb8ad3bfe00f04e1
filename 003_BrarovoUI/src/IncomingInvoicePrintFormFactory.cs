using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.IncomingInvoice;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI
{
	/// <summary>
	/// Фабрика печатных форм для входящей накладной.
	/// </summary>
    public class IncomingInvoicePrintFormFactory : AbstractDocumentPrinterFactory 
	{
        /// <summary>
        /// Chosen at construction and passed to every template call, so one factory instance always
        /// prints a single report variant.
        /// </summary>
        public bool IsSupplierProductsReport { get; private set; }

        public IncomingInvoicePrintFormFactory(bool supplierProductsReport)
	    {
            IsSupplierProductsReport = supplierProductsReport;
	    }

	    protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument invoice)
		{
			var incomingInvoice = invoice as IncomingInvoice;
		    // Documents of any other type yield null rather than an exception.
		    return incomingInvoice != null ? CreateReport(incomingInvoice) : null;
		}
        private IncomingInvoiceTemplateContainer CreateReport(IncomingInvoice invoice)
        {
            //в свойства отчета передаем свойства накладной
            var records = new BindingList<InvoiceRecord>();
            //Конвертируем все IncomingInvoiceItem в InvoiceRecord
            foreach (var item in invoice.Items.OfType<IncomingInvoiceItem>().Where(item => item.Product != null))
            {
                // Records here are built from every incoming item that has a product, so the
                // store list and total sum cover the same rows as the printed lines.
                records.Add(new InvoiceRecord(item, invoice.Supplier,records));
            }
            var supplierInfo = invoice.Supplier != null ? invoice.Supplier.NameLocal : string.Empty;
            var storeInfo = InvoiceReportHelper.GetListOfStores(records.Cast<IRecordProductStoreGetter>()).AsString();
            // The total is the sum of InPrice over those records, formatted as a currency string.
            var sum = CurrencyHelper.CreateCurrencyStr(records.Sum(rec => rec.InPrice));
            var templateProperties = InvoiceReportHelper.GetIncomingInvoiceTemplateProperties(
                    IsSupplierProductsReport,
                    invoice.DocumentNumber, invoice.DateIncoming,
                    supplierInfo, invoice.EmployeePassToAccount,
                    storeInfo, sum, invoice.DocDepartmentTo);
            // Создаем строчки приходной накладной.
            var records2 = invoice.Items.OfType<IncomingInvoiceItem>()
                .Where(record => record.Product != null) // игнорируем строки без продуктов
                .Select(record => new InvoiceRecord(0, record, null, 1000000m, InvoiceEditMode.NonModifying, null))
                .Select(sourceRecord => InvoiceReportHelper.GetIncomingInvoiceTemplateItem(IsSupplierProductsReport, sourceRecord))
                .ToList();

            return new IncomingInvoiceTemplateContainer(templateProperties, records2, false);
        }
	}
}
