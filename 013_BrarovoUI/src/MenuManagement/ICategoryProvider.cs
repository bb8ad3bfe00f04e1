using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// The price category a menu change document edits: the base price list (no category) or the
    /// prices of one client price category.
    /// </summary>
    public interface ICategoryProvider
    {
        ClientPriceCategory PriceCategory { get; }

        bool IsBasePriceList { get; }
    }
}
