using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a write-off: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("WriteoffDocumentProcessor")]
    public class WriteoffDocumentProcessor : AbstractDocumentProcessor
    {
        private Account account;
        private List<Store> fromStores = new List<Store>();
        private bool fromProductCookingPlaceType;

        public WriteoffDocumentProcessor()
        {
        }

        public WriteoffDocumentProcessor(Account account)
        {
            this.account = account;
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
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
    }
}
