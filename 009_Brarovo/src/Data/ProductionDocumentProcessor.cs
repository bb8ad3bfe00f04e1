using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a production document: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("ProductionDocumentProcessor")]
    public class ProductionDocumentProcessor : AbstractDocumentProcessor
    {
        private List<Store> fromStores = new List<Store>();
        private bool fromProductCookingPlaceType;
        private List<Store> toStores = new List<Store>();
        private bool toProductCookingPlaceType;

        public ProductionDocumentProcessor()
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

        public List<Store> ToStores
        {
            get { return toStores; }
            set { toStores = value; }
        }

        public bool ToProductCookingPlaceType
        {
            get { return toProductCookingPlaceType; }
            set { toProductCookingPlaceType = value; }
        }
    }
}
