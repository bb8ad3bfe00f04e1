using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// A product (of a size) with what its printed card shows: suppliers, nutrition values and
    /// allergens.
    /// </summary>
    public interface INomenclatureItemData
    {
        Product Product { get; }

        ProductSize ProductSize { get; }

        DepartmentEntity Department { get; }

        IEnumerable<ISupplierInfo> SupplierInfos { get; }

        IEnumerable<IFoodValueRecord> FoodValueRecords { get; }

        IEnumerable<AllergenGroup> AllergenGroups { get; }

        /// <summary>
        /// Loads what the card needs.
        /// </summary>
        void Init();
    }
}
