using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows an entry in the chain's office, and in a restaurant's back office only when the
    /// restaurant has a point of sale.
    /// </summary>
    public sealed class ItemVisibleIfChainOrRmsHasPos : IMenuItemVisibleCondition
    {
        public static readonly ItemVisibleIfChainOrRmsHasPos Instance = new ItemVisibleIfChainOrRmsHasPos();

        private ItemVisibleIfChainOrRmsHasPos()
        {
        }

        public bool IsVisible()
        {
            return CompanySetup.IsChain || (CompanySetup.IsRMS && EntityManager.INSTANCE.GetAll<PointOfSale>().Any());
        }
    }
}
