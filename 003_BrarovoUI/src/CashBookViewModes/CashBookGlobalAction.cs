using Brarovo.UI.Common;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Accounting;
using static Brarovo.Data.Store;
using Brarovo.UI.Properties;
using Brarovo.Common.Extensions;

namespace Brarovo.UI.CashBookViewModes
{
    /// <summary>
    /// Действие над множеством записей.
    /// </summary>
    public class CashBookGlobalAction
    {
        /// <summary>
        /// Событие клика на действии.
        /// </summary>
        private delegate void onClick();
    }
}
