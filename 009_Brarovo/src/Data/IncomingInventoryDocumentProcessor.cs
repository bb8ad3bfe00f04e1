using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a internal incoming (inventory) document: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("IncomingInventoryDocumentProcessor")]
    public class IncomingInventoryDocumentProcessor : AbstractDocumentProcessor
    {
        private List<Store> fromStores = new List<Store>();
        private bool fromProductCookingPlaceType;

        public IncomingInventoryDocumentProcessor()
        {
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
