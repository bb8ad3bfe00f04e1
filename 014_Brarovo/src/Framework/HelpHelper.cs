using Brarovo.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.Framework
{
    /// <summary>
    /// Opens the help window for a topic; it offers the topic's page of the online documentation
    /// when the client has a documentation address in its language.
    /// </summary>
    public static class HelpHelper
    {
        /// <summary>
        /// The help of the open tab (or the start of the help when no tab is open or the tab has no topic).
        /// </summary>
        public static void ShowHelp()
        {
            var tabId = TabManager.INSTANCE.GetCurrentTabId();
            var topic = tabId == null ? null : TabManager.INSTANCE.GetTabHelpIndex(tabId);
            Show(topic);
        }

        public static void ShowHelp(int topic)
        {
            Show(topic);
        }

        private static void Show(int? topic)
        {
            string url = null;
            if (LocalizationHelper.HasUrlToDocumentation)
                url = topic.HasValue ? LocalizationHelper.UrlToDocumentation + "#" + topic.Value : LocalizationHelper.UrlToDocumentation;
            new HelpForm(topic, url).Show();
        }
    }
}
