using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The kind of a document image of a product: a quality or a compliance certificate.</summary>
    [DataClass("ProductImageType")]
    public class ProductImageType
    {
        public static readonly ProductImageType CERTIFICATE_OF_QUALITY = new ProductImageType("CERTIFICATE_OF_QUALITY");
        public static readonly ProductImageType CERTIFICATE_OF_COMPLIANCE = new ProductImageType("CERTIFICATE_OF_COMPLIANCE");

        public static readonly List<ProductImageType> VALUES = new List<ProductImageType> { CERTIFICATE_OF_QUALITY, CERTIFICATE_OF_COMPLIANCE };

        private readonly string name;

        private ProductImageType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The name shown to the user (the value's own name: no localized names are in the repository).</summary>
        public string GetLocalName()
        {
            return name;
        }
    }
}
