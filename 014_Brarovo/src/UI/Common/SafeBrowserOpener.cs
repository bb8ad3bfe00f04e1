/*
 * Opens links in the browser. SafeOpen hands a URL to the shell, and if that throws Win32Exception
 * it starts IExplore.exe with the URL instead. The other two methods first get the link from
 * ExternalLinksRepository.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Brarovo.Framework.Common;
using Brarovo.UI.Common.BraratroWeb;

namespace Brarovo.UI.Common
{
    public static class SafeBrowserOpener
    {
        public static void SafeOpen(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                Process.Start("IExplore.exe", url);
            }
        }
        
        public static void OpenMercuryXc()
        {
            var link = ExternalLinksRepository.GetMercuryXcLink();
            SafeOpen(link);
        }

        public static void OpenBraratroWeb(BraratroWebLinkType type)
        {
            // Looking up and opening the link both run inside AsyncActionExecutor, bound to the
            // main form. A null link is skipped without any message.
            Action action = () =>
            {
                var link = ExternalLinksRepository.GetBraratroWebLink(type);
                if (link == null)
                {
                    return;
                }

                SafeOpen(link);
            };

            var executor = new AsyncActionExecutor(action, MainFormInstance.MainForm);

            executor.Execute();
        }
    }
}
