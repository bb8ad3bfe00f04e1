using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a transformation document: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("TransformationDocumentProcessor")]
    public class TransformationDocumentProcessor : AbstractDocumentProcessor
    {
        private Product product;
        private ItemOperation operation;
        private List<Store> fromStores = new List<Store>();
        private bool fromProductCookingPlaceType;
        private List<Store> toStores = new List<Store>();
        private bool toProductCookingPlaceType;

        public TransformationDocumentProcessor()
        {
        }

        public TransformationDocumentProcessor(Product product, ItemOperation operation)
        {
            this.product = product;
            this.operation = operation;
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ItemOperation Operation
        {
            get { return operation; }
            set { operation = value; }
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
