using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Category row keyed by its local id; the name is what is shown on the other side.
    /// </summary>
    public interface ICategoryRecord
    {

        /// <summary>
        /// Sets the local id present in BraviNia
        /// </summary>
        void SetLocalId(Int64 value);

        /// <summary>
        /// Sets the Name of the Category
        /// </summary>
        void SetName(String value);
    }
}
