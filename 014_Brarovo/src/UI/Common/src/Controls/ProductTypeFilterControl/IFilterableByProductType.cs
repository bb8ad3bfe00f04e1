using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.src.Controls.ProductTypeFilterControl
{
    /// <summary>
    /// A control whose rows can be shown by product type, one tab of
    /// <see cref="ProductTypeFilterableTabControl"/> per type.
    /// </summary>
    public interface IFilterableByProductType
    {
        IEnumerable<ProductType> AvailableProductTypes { get; }

        IEnumerable<ProductType> DefaultProductTypes { get; }

        void SetProductTypeFilter(IEnumerable<ProductType> productTypes);

        /// <summary>
        /// Raised when the control needs other types shown (for example all of them while it
        /// validates).
        /// </summary>
        event Action<IEnumerable<ProductType>> RequestToChangeTypes;
    }
}
