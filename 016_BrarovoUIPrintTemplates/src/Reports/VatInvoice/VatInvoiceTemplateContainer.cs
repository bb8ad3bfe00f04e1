using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.VatInvoice
{
    /// <summary>The printed form of one VAT invoice.</summary>
    [PrintTemplateInfo("VatInvoiceTemplate", ResourceKeyForTitle = "VatInvoiceTemplateTitle")]
    public class VatInvoiceTemplateContainer : PrintTemplateContainer
    {
        public VatInvoiceTemplateContainer(VatInvoiceTemplateProperties properties)
        {
            this.stiReport.RegData("VatInvoiceTemplateProperties", properties);
            this.stiReport.ReportName = this.stiReport.ReportAlias = properties.DocumentNumber;
        }
    }
}
