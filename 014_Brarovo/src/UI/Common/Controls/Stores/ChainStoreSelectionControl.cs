using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Stores
{
    /// <summary>
    /// Store selection of a chain: each store is listed with its department.
    /// </summary>
    public class ChainStoreSelectionControl : StoreSelectionControlBase
    {
        protected override string GetStoreText(Store store)
        {
            var department = store.GetDepartmentEntity();
            return department == null ? store.NameLocal : department.NameLocal + ": " + store.NameLocal;
        }
    }
}
