using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Stores
{
    /// <summary>
    /// Store selection of a single restaurant: stores are listed by name.
    /// </summary>
    public class RmsStoreSelectionControl : StoreSelectionControlBase
    {
        protected override string GetStoreText(Store store)
        {
            return store.NameLocal;
        }
    }
}
