using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Deleted counterpart of the category row, carrying only id and name.
    /// </summary>
    public interface IDeletedCategoryRecord
    {
        /// <summary>
        /// Sets the local id present in StoreHouse
        /// </summary>
        void SetLocalId(Int64 value);

        /// <summary>
        /// Sets the Name of the Category
        /// </summary>
        void SetName(String value);
    }
}
