using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceBillTemplateProperties")]
    public class InvoiceBillTemplateProperties
    {
        private string shippingDocumentNumber;

        private DateTime? shippingDocumentDate;

        private string sellerRegistrationNumber;

        private DateTime? sellerRegistrationDate;

        private string sellerLeader;

        private string sellerKPP;

        private string sellerJurAddress;

        private string sellerINN;

        private string sellerAddress;

        private string sellerAccountant;

        private string seller;

        private string salesDocumentNumber;

        private DateTime salesDocumentDate;

        private int itemsCount;

        private string documentNumber;

        private DateTime? documentDate;

        private string buyerKPP;

        private string buyerJurAddress;

        private string buyerINN;

        private string buyerAddress;

        private string buyer;

        public InvoiceBillTemplateProperties()
        {
        }

        public string Buyer
        {
            get { return buyer; }
            set { buyer = value; }
        }

        public string BuyerAddress
        {
            get { return buyerAddress; }
            set { buyerAddress = value; }
        }

        public string BuyerINN
        {
            get { return buyerINN; }
            set { buyerINN = value; }
        }

        public string BuyerJurAddress
        {
            get { return buyerJurAddress; }
            set { buyerJurAddress = value; }
        }

        public string BuyerKPP
        {
            get { return buyerKPP; }
            set { buyerKPP = value; }
        }

        public DateTime? DocumentDate
        {
            get { return documentDate; }
            set { documentDate = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public int ItemsCount
        {
            get { return itemsCount; }
            set { itemsCount = value; }
        }

        public DateTime SalesDocumentDate
        {
            get { return salesDocumentDate; }
            set { salesDocumentDate = value; }
        }

        public string SalesDocumentNumber
        {
            get { return salesDocumentNumber; }
            set { salesDocumentNumber = value; }
        }

        public string Seller
        {
            get { return seller; }
            set { seller = value; }
        }

        public string SellerAccountant
        {
            get { return sellerAccountant; }
            set { sellerAccountant = value; }
        }

        public string SellerAddress
        {
            get { return sellerAddress; }
            set { sellerAddress = value; }
        }

        public string SellerINN
        {
            get { return sellerINN; }
            set { sellerINN = value; }
        }

        public string SellerJurAddress
        {
            get { return sellerJurAddress; }
            set { sellerJurAddress = value; }
        }

        public string SellerKPP
        {
            get { return sellerKPP; }
            set { sellerKPP = value; }
        }

        public string SellerLeader
        {
            get { return sellerLeader; }
            set { sellerLeader = value; }
        }

        public DateTime? SellerRegistrationDate
        {
            get { return sellerRegistrationDate; }
            set { sellerRegistrationDate = value; }
        }

        public string SellerRegistrationNumber
        {
            get { return sellerRegistrationNumber; }
            set { sellerRegistrationNumber = value; }
        }

        public DateTime? ShippingDocumentDate
        {
            get { return shippingDocumentDate; }
            set { shippingDocumentDate = value; }
        }

        public string ShippingDocumentNumber
        {
            get { return shippingDocumentNumber; }
            set { shippingDocumentNumber = value; }
        }
    }
}
