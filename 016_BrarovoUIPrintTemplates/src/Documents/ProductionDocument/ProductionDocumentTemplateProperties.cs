namespace Brarovo.UI.PrintTemplates.Documents.ProductionDocument
{
    /// <summary>
    /// Header of the production document (dishes made and the goods they take).
    /// </summary>
    public class ProductionDocumentTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;
        private readonly PrintTemplateHeaderSettings storeFrom;
        private readonly PrintTemplateHeaderSettings storeTo;

        public ProductionDocumentTemplateProperties(string documentNumber, System.DateTime documentDate, PrintTemplateHeaderSettings storeFrom, PrintTemplateHeaderSettings storeTo)
        {
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.storeFrom = storeFrom;
            this.storeTo = storeTo;
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public System.DateTime DocumentDate
        {
            get { return documentDate; }
        }

        public PrintTemplateHeaderSettings StoreFrom
        {
            get { return storeFrom; }
        }

        public PrintTemplateHeaderSettings StoreTo
        {
            get { return storeTo; }
        }
    }
}
