namespace Brarovo.UI.PrintTemplates.Documents.ServiceReport
{
    /// <summary>Header and totals of the act of completed services.</summary>
    public class ServiceReportTemplateProperties : PrintTemplateCurrencySettings
    {
        public ServiceReportTemplateProperties(string header, string subHeader, string fullSumText, decimal fullSum, string vat)
        {
            Header = header;
            SubHeader = subHeader;
            FullSumText = fullSumText;
            FullSum = fullSum;
            Vat = vat;
        }

        public string Header { get; private set; }

        public string SubHeader { get; private set; }

        /// <summary>The total in words, with or without VAT.</summary>
        public string FullSumText { get; private set; }

        public decimal FullSum { get; private set; }

        /// <summary>The VAT sum as text, or the no-VAT wording.</summary>
        public string Vat { get; private set; }
    }
}
