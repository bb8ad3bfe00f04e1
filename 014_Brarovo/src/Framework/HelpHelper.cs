using Brarovo.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.Framework
{
    /// <summary>
    /// Opens the help: the topic's page of the online documentation in the browser. Without a
    /// documentation address in the client's language there is nothing to open.
    /// </summary>
    public static class HelpHelper
    {
        /// <summary>
        /// The help of the open tab (or the start of the documentation when the tab has no topic).
        /// </summary>
        public static void ShowHelp()
        {
            var topic = TabManager.INSTANCE.GetTabHelpIndex(TabManager.INSTANCE.GetCurrentTabId());
            if (topic.HasValue)
                ShowHelp(topic.Value);
            else if (LocalizationHelper.HasUrlToDocumentation)
                SafeBrowserOpener.SafeOpen(LocalizationHelper.UrlToDocumentation);
        }

        public static void ShowHelp(int topic)
        {
            if (LocalizationHelper.HasUrlToDocumentation)
                SafeBrowserOpener.SafeOpen(LocalizationHelper.UrlToDocumentation + "#" + topic);
        }
    }
}
