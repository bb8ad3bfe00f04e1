namespace Brarovo.UI.PrintTemplates.Documents.M11
{
    /// <summary>
    /// Header of the M-11 requisition-invoice (issue of goods from a store).
    /// </summary>
    public class M11TemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;
        private readonly string storeTo;
        private readonly string accountName;
        private readonly string accountCode;

        public M11TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, System.DateTime documentDate, string storeTo, string accountName, string accountCode)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.storeTo = storeTo;
            this.accountName = accountName;
            this.accountCode = accountCode;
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

        public string AccountName
        {
            get { return accountName; }
        }

        public string AccountCode
        {
            get { return accountCode; }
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
