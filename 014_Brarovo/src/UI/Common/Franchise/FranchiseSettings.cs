using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Franchise
{
    /// <summary>
    /// Whether the franchise features apply: a chain or standalone RMS that has franchise connection
    /// groups among its counteragents.
    /// </summary>
    public static class FranchiseSettings
    {
        /// <summary>
        /// True when franchise customers can be chosen. The callers ask without a message
        /// (showMessage false), so none is shown.
        /// </summary>
        public static bool IsFranchiseEnabled(bool showMessage = false, IWin32Window owner = null)
        {
            return CompanySetup.IsChainOrStandaloneRms &&
                   EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.RepresentsFranchiseConnectionGroup).Any();
        }
    }
}
