using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisInvoiceSaveResult")]
    public class EgaisInvoiceSaveResult
    {
        private List<object> productsWithAlcCodeToRemove;

        private List<object> productsWithAlcCodeToAdd;

        private List<object> priceItemsToRemove;

        private List<object> priceItemsToAdd;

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

        public List<object> PriceItemsToAdd
        {
            get { return priceItemsToAdd; }
            set { priceItemsToAdd = value; }
        }

        public List<object> PriceItemsToRemove
        {
            get { return priceItemsToRemove; }
            set { priceItemsToRemove = value; }
        }

        public List<object> ProductsWithAlcCodeToAdd
        {
            get { return productsWithAlcCodeToAdd; }
            set { productsWithAlcCodeToAdd = value; }
        }

        public List<object> ProductsWithAlcCodeToRemove
        {
            get { return productsWithAlcCodeToRemove; }
            set { productsWithAlcCodeToRemove = value; }
        }
    }
}
