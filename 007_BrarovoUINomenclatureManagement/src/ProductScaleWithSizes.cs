/*
 * Carries one product scale together with a list of its sizes as a single value.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ProductScaleWithSizes
    {
        public ProductScaleWithSizes(ProductScale scale, IEnumerable<ProductSize> sizes)
        {
            Scale = scale;
            // ToList copies the sizes into a new list, so later changes to the passed sequence do
            // not reach Sizes.
            Sizes = sizes.ToList();
        }

        public ProductScaleWithSizes(ProductScale scale) : this(scale, new List<ProductSize>())
        {
        }

        public ProductScaleWithSizes() : this(new ProductScale())
        {
        }

        public ProductScale Scale { get; private set; }
        public IList<ProductSize> Sizes { get; private set; }
    }
}
