namespace Brarovo.UI.PrintTemplates.Documents.OP3
{
    /// <summary>
    /// Header of the OP-3 requisition of a storeroom.
    /// </summary>
    public class OP3TemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly string organization;
        private readonly string documentNumber;
        private readonly System.DateTime documentDate;
        private readonly string storeFrom;
        private readonly string storeTo;
        private readonly string leader;
        private readonly string worksManager;

        public OP3TemplateProperties(string organization, string documentNumber, System.DateTime documentDate, string storeFrom, string storeTo, string leader, string worksManager)
        {
            this.organization = organization;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.storeFrom = storeFrom;
            this.storeTo = storeTo;
            this.leader = leader;
            this.worksManager = worksManager;
        }

        public string Organization
        {
            get { return organization; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public System.DateTime DocumentDate
        {
            get { return documentDate; }
        }

        public string StoreFrom
        {
            get { return storeFrom; }
        }

        public string StoreTo
        {
            get { return storeTo; }
        }

        public string Leader
        {
            get { return leader; }
        }

        public string WorksManager
        {
            get { return worksManager; }
        }
    }
}
