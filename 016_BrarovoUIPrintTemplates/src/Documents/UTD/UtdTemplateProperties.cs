using System;

namespace Brarovo.UI.PrintTemplates.Documents.UTD
{
    /// <summary>
    /// Header of the universal transfer document: the seller and the buyer, the document, the signers.
    /// </summary>
    public class UtdTemplateProperties : PrintTemplateCurrencySettings
    {
        public UtdTemplateProperties(PrintTemplateHeaderSettings seller, PrintTemplateHeaderSettings buyer, string comment, string documentNumber,
            DateTime? documentDate, string accountantName, string leaderName, int ItemsPerPage)
        {
            Seller = seller;
            Buyer = buyer;
            Comment = comment;
            DocumentNumber = documentNumber;
            DocumentDate = documentDate;
            AccountantName = accountantName;
            LeaderName = leaderName;
            this.ItemsPerPage = ItemsPerPage;
        }

        public PrintTemplateHeaderSettings Seller { get; private set; }

        public PrintTemplateHeaderSettings Buyer { get; private set; }

        public string Comment { get; private set; }

        public string DocumentNumber { get; private set; }

        public DateTime? DocumentDate { get; private set; }

        public string AccountantName { get; private set; }

        public string LeaderName { get; private set; }

        public int ItemsPerPage { get; private set; }

        public string SellerName
        {
            get { return Seller != null ? Seller.CompanyName : string.Empty; }
        }

        public string BuyerName
        {
            get { return Buyer != null ? Buyer.CompanyName : string.Empty; }
        }
    }
}
