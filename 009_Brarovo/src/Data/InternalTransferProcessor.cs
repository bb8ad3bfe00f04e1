using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with an internal transfer: the source and
    /// target stores, or the stores given by the cooking place type of each product.
    /// </summary>
    [DataClass("InternalTransferProcessor")]
    public class InternalTransferProcessor : AbstractDocumentProcessor
    {
        private List<Store> fromStores = new List<Store>();
        private List<Store> toStores = new List<Store>();

        public InternalTransferProcessor()
        {
        }

        public List<Store> FromStores
        {
            get { return fromStores; }
            set { fromStores = value; }
        }

        public bool FromProductCookingPlaceType { get; set; }

        public List<Store> ToStores
        {
            get { return toStores; }
            set { toStores = value; }
        }

        public bool ToProductCookingPlaceType { get; set; }
    }
}
