using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with an incoming invoice: the supplier,
    /// the target store and whether the items come in at their sale price.
    /// </summary>
    [DataClass("IncomingInvoiceProcessor")]
    public class IncomingInvoiceProcessor : AbstractDocumentProcessor
    {
        private bool useSalePrice;

        public IncomingInvoiceProcessor()
        {
        }

        public IncomingInvoiceProcessor(bool useSalePrice)
        {
            this.useSalePrice = useSalePrice;
        }

        public bool UseSalePrice
        {
            get { return useSalePrice; }
            set { useSalePrice = value; }
        }

        public Store StoreTo { get; set; }

        public User Supplier { get; set; }
    }
}
