using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.VatInvoice
{
    /// <summary>One printed VAT invoice: its number, date, seller department, buyer and sums.</summary>
    public sealed class VatInvoiceTemplateProperties : PrintTemplateCurrencySettings
    {
        public VatInvoiceTemplateProperties(VatInvoiceReportItem invoice, Customer customer)
        {
            DocumentNumber = invoice.DocumentNumber;
            Date = invoice.Date;
            DepartmentName = invoice.Department == null ? string.Empty : invoice.Department.NameLocal;
            CustomerName = customer == null ? string.Empty : customer.Name;
            VatPercentages = invoice.VatPercentages;
            VatSum = invoice.VatSum ?? decimal.Zero;
            SumWithVat = invoice.SumWithVat ?? decimal.Zero;
        }

        public string DocumentNumber { get; private set; }
        public DateTime? Date { get; private set; }
        public string DepartmentName { get; private set; }
        public string CustomerName { get; private set; }
        public string VatPercentages { get; private set; }
        public decimal VatSum { get; private set; }
        public decimal SumWithVat { get; private set; }
    }
}
