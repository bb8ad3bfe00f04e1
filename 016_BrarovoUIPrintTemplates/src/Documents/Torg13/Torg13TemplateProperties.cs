namespace Brarovo.UI.PrintTemplates.Documents.Torg13
{
    /// <summary>
    /// Header of the TORG-13 waybill of an internal transfer.
    /// </summary>
    public class Torg13TemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;
        private readonly string storeTo;
        private readonly string sumInWords;

        public Torg13TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, System.DateTime documentDate, string storeTo, string sumInWords)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.storeTo = storeTo;
            this.sumInWords = sumInWords;
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public System.DateTime DocumentDate
        {
            get { return documentDate; }
        }

        public string StoreTo
        {
            get { return storeTo; }
        }

        public string SumInWords
        {
            get { return sumInWords; }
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
