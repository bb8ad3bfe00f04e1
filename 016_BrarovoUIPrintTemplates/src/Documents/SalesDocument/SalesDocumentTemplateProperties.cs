namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
    /// <summary>
    /// Header of the act of sale of finished products.
    /// </summary>
    public class SalesDocumentTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;
        private readonly string pointOfSale;

        public SalesDocumentTemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, System.DateTime documentDate, string pointOfSale)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.pointOfSale = pointOfSale;
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public System.DateTime DocumentDate
        {
            get { return documentDate; }
        }

        public string PointOfSale
        {
            get { return pointOfSale; }
        }

        /// <summary>Read through to the header settings at print time.</summary>
        public string JurPerson
        {
            get { return headerSettings.CompanyName; }
        }

        public string Department
        {
            get { return headerSettings.OrgDevelopment; }
        }

        public string Stores
        {
            get { return headerSettings.Development; }
        }

        public string OKPO
        {
            get { return headerSettings.JurPersonSettings != null ? headerSettings.JurPersonSettings.BusinessClassificationCode : string.Empty; }
        }
    }
}
