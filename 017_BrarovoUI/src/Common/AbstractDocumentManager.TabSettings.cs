using Brarovo.Data;

namespace Brarovo.UI.Common
{
    public partial class AbstractDocumentManager
    {
        /// <summary>What the document list keeps between runs: the chosen period and auto-refresh.</summary>
        private sealed class TabSettings
        {
            public DatePeriod DatePeriod;
            public bool AutoRefresh;
        }
    }
}
