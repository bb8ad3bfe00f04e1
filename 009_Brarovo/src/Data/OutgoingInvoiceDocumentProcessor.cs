using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a outgoing invoice: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("OutgoingInvoiceDocumentProcessor")]
    public class OutgoingInvoiceDocumentProcessor : AbstractDocumentProcessor
    {
        private Account revenueAccount;
        private Account accountTo;
        private List<Store> fromStores = new List<Store>();
        private bool fromProductCookingPlaceType;
        private List<User> toCustomers = new List<User>();
        private List<ClientPriceCategory> toPriceCategories = new List<ClientPriceCategory>();
        private bool toPredefinedCustomersList;

        public OutgoingInvoiceDocumentProcessor()
        {
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }

        public List<Store> FromStores
        {
            get { return fromStores; }
            set { fromStores = value; }
        }

        public bool FromProductCookingPlaceType
        {
            get { return fromProductCookingPlaceType; }
            set { fromProductCookingPlaceType = value; }
        }

        public List<User> ToCustomers
        {
            get { return toCustomers; }
            set { toCustomers = value; }
        }

        public List<ClientPriceCategory> ToPriceCategories
        {
            get { return toPriceCategories; }
            set { toPriceCategories = value; }
        }

        public bool ToPredefinedCustomersList
        {
            get { return toPredefinedCustomersList; }
            set { toPredefinedCustomersList = value; }
        }
    }
}
