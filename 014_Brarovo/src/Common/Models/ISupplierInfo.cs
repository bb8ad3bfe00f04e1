using System;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// A supplier of a product, or one of the supplier's products for it, with the price of the
    /// supplier's price list.
    /// </summary>
    public interface ISupplierInfo
    {
        Guid Id { get; }

        Guid ParentID { get; }

        bool Deleted { get; }

        string NodeName { get; }

        /// <summary>
        /// The row is a supplier's product (not the supplier).
        /// </summary>
        bool IsSupplierProductNode { get; }

        Product SupplierProduct { get; }

        decimal Price { get; }

        User Supplier { get; }

        bool HasSupplierPrice { get; }

        string Code { get; }

        MeasureUnit MainUnit { get; }

        Container Container { get; }

        /// <summary>The supplier's product of the row (for a supplier row, its product if any).</summary>
        Product Product { get; }
    }
}
