using System;

namespace Brarovo.UI.PrintTemplates.Documents.InvoiceBill
{
    /// <summary>
    /// Header of the invoice bill (счёт-фактура): the document and its shipping document, the
    /// seller's and the buyer's details, and the number of rows.
    /// </summary>
    public class InvoiceBillTemplateProperties : PrintTemplateCurrencySettings
    {
        public string DocumentNumber { get; set; }

        public DateTime? DocumentDate { get; set; }

        public string SalesDocumentNumber { get; set; }

        public DateTime? SalesDocumentDate { get; set; }

        public string ShippingDocumentNumber { get; set; }

        public DateTime? ShippingDocumentDate { get; set; }

        public string Seller { get; set; }

        public string SellerAddress { get; set; }

        public string SellerJurAddress { get; set; }

        public string SellerINN { get; set; }

        public string SellerKPP { get; set; }

        public string SellerLeader { get; set; }

        public string SellerAccountant { get; set; }

        public string SellerRegistrationNumber { get; set; }

        public DateTime? SellerRegistrationDate { get; set; }

        public string Buyer { get; set; }

        public string BuyerAddress { get; set; }

        public string BuyerJurAddress { get; set; }

        public string BuyerINN { get; set; }

        public string BuyerKPP { get; set; }

        public int ItemsCount { get; set; }
    }
}
