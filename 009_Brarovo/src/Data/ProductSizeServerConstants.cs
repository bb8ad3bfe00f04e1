namespace Brarovo.Data
{
    /// <summary>
    /// The size and amount factor the server gives a document row that names no size.
    /// </summary>
    public class ProductSizeServerConstants
    {
        public static readonly ProductSizeServerConstants INSTANCE = new ProductSizeServerConstants();

        private ProductSizeServerConstants()
        {
        }

        /// <summary>No size: the row counts the product itself.</summary>
        public ProductSize DefaultProductSize
        {
            get { return null; }
        }

        /// <summary>Without a size one unit of the row is one unit of the product.</summary>
        public decimal DefaultAmountFactor
        {
            get { return decimal.One; }
        }
    }
}
