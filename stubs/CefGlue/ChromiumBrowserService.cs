// Stand-in for the Chromium runtime service of Brarovo.CefGlue: there is no browser engine here, so
// no operating system counts as supported.
namespace Brarovo.CefGlue
{
    public sealed class ChromiumBrowserService
    {
        public static readonly ChromiumBrowserService Instance = new ChromiumBrowserService();

        private ChromiumBrowserService()
        {
        }

        public bool IsCurrentOsSupportedChromiumBrowser
        {
            get { return false; }
        }
    }
}
