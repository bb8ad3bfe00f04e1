namespace Brarovo.UI.PrintTemplates.Documents.Torg15
{
    /// <summary>
    /// Header of the TORG-15 act of damaged goods (columns 10 to 14 are filled by the callers with zeros).
    /// </summary>
    public class Torg15TemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;

        public Torg15TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, System.DateTime documentDate)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public System.DateTime DocumentDate
        {
            get { return documentDate; }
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
