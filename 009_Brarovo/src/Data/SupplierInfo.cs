using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What a supplier last delivered of a product in one container: the supplier's own product
    /// and the price (kept by the server when invoices are processed).
    /// </summary>
    [RootEntity, DataClass("SupplierInfo")]
    public class SupplierInfo : PersistedEntity, IWithContainerId
    {
        public SupplierInfo()
        {
        }

        public SupplierInfo(Guid id) : base(id)
        {
        }

        public User Supplier { get; set; }

        public Product NativeProduct { get; set; }

        public Product SupplierProduct { get; set; }

        public Guid ContainerId { get; set; }

        public decimal? CostPrice { get; set; }

        /// <summary>The supplier's infos of the product, from the entity cache.</summary>
        public static IReadOnlyCollection<SupplierInfo> GetSupplierInfosBySupplierAndNativeProduct(User supplier, Product nativeProduct)
        {
            if (supplier == null || nativeProduct == null)
                return new SupplierInfo[0];
            return EntityManager.INSTANCE.GetAllNotDeleted<SupplierInfo>()
                .Where(i => Equals(i.Supplier, supplier) && Equals(i.NativeProduct, nativeProduct))
                .ToList();
        }

        /// <summary>The supplier's info of the product in that container, or null.</summary>
        public static SupplierInfo GetSupplierInfoBy(User supplier, Product nativeProduct, Guid containerId)
        {
            return GetSupplierInfosBySupplierAndNativeProduct(supplier, nativeProduct).FirstOrDefault(i => i.ContainerId == containerId);
        }
    }
}
