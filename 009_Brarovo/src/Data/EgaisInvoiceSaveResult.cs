using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisInvoiceSaveResult")]
    public class EgaisInvoiceSaveResult
    {
        private Dictionary<Product, string> productsWithAlcCodeToRemove = new Dictionary<Product, string>();

        private Dictionary<Product, string> productsWithAlcCodeToAdd = new Dictionary<Product, string>();

        private Dictionary<Guid, SupplierPriceListItem> priceItemsToRemove = new Dictionary<Guid, SupplierPriceListItem>();

        private Dictionary<Guid, SupplierPriceListItem> priceItemsToAdd = new Dictionary<Guid, SupplierPriceListItem>();

        private string otherSuggestedNumber;

        private bool invoiceSaved;

        private string errorMessage;

        private string additionalInfo;

        public EgaisInvoiceSaveResult()
        {
        }

        public string AdditionalInfo
        {
            get { return additionalInfo; }
            set { additionalInfo = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public bool InvoiceSaved
        {
            get { return invoiceSaved; }
            set { invoiceSaved = value; }
        }

        public string OtherSuggestedNumber
        {
            get { return otherSuggestedNumber; }
            set { otherSuggestedNumber = value; }
        }

        public Dictionary<Guid, SupplierPriceListItem> PriceItemsToAdd
        {
            get { return priceItemsToAdd; }
            set { priceItemsToAdd = value; }
        }

        public Dictionary<Guid, SupplierPriceListItem> PriceItemsToRemove
        {
            get { return priceItemsToRemove; }
            set { priceItemsToRemove = value; }
        }

        public Dictionary<Product, string> ProductsWithAlcCodeToAdd
        {
            get { return productsWithAlcCodeToAdd; }
            set { productsWithAlcCodeToAdd = value; }
        }

        public Dictionary<Product, string> ProductsWithAlcCodeToRemove
        {
            get { return productsWithAlcCodeToRemove; }
            set { productsWithAlcCodeToRemove = value; }
        }
    }
}
