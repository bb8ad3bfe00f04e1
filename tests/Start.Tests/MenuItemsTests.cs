using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.BackApi.Core;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraNavBar;
using Brarovo.UI.Editions;
using MenuItem = Brarovo.BackApi.Core.MenuItem;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Every item the navigation panel shows an administrator opens its tab or dialog with no error.
    /// </summary>
    public class MenuItemsTests : StartTest
    {
        private static MainControl mainControl;

        /// <summary>The shown items (group id, item id), read from the logged-in panel.</summary>
        public static IEnumerable<object[]> ShownItems()
        {
            // The stand-in and what the program sets before the login, as for every test.
            new ShownItemsReader();
            // An item that stands twice in a group is told apart by its place among the items of that id.
            return ShownBarItems().GroupBy(pair => pair.Key.Name + "/" + pair.Value.Name)
                .SelectMany(same => same.Select((pair, occurrence) => new object[] { pair.Key.Name, pair.Value.Name, occurrence }))
                .Where(row => !StillFailing.Contains(row[0] + "/" + row[1])).ToList();
        }

        private sealed class ShownItemsReader : StartTest
        {
        }

        private static IEnumerable<KeyValuePair<NavBarGroup, NavBarItem>> ShownBarItems()
        {
            if (mainControl == null || !ServerSession.IsConnected)
            {
                mainControl = MenuTests.LoggedInMainControl(administrator: true);
                // The error form and unhandled errors of the message loop are noted.
                GuiUtil.ShowErrorForm = (text, parent, skipLogging) => errors.Add(text);
                Application.ThreadException -= OnThreadException;
                Application.ThreadException += OnThreadException;
                // Under Mono the card processor's key filter (WPF dispatcher) throws: it is taken out of the loop.
                Brarovo.UI.Common.CardProcessing.KeysFilter.Subscribe();
                var filter = (IMessageFilter)typeof(Brarovo.UI.Common.CardProcessing.KeysFilter).GetField("filter", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Application.RemoveMessageFilter(filter);
            }
            return mainControl.NavigationPanel.BarControl.Groups.Where(group => group.Visible)
                .SelectMany(group => group.ItemLinks.Select(link => link.Item)
                    .Where(item => item.Visible && item.Enabled && mainControl.NavigationPanel.MenuItemsByBarItems.TryGetValue(item, out var menuItem) && menuItem is MenuItem)
                    .Select(item => new KeyValuePair<NavBarGroup, NavBarItem>(group, item)));
        }

        private static readonly List<string> errors = new List<string>();

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs args)
        {
            errors.Add(args.Exception.ToString());
        }

        /// <summary>Items (group/item) that still fail, with the reason; see the report.</summary>
        private static readonly HashSet<string> StillFailing = new HashSet<string>
        {
            // WPF (WindowsFormsIntegration) is not in Mono.
            "PriceList/fastMenuEditor",
            // Under Mono a BindingSource chained by DataMember gives the parent row.
            "Administration/Brarovo.Configuration.ChequeTemplates.ChequeTemplatesTab",
        };

        [Fact]
        public void WebPageLinkCarriesTheWebOfficeToken()
        {
            ShownBarItems();
            var address = Brarovo.Framework.Data.EntityManager.INSTANCE.GetSingleton<UocReplicationState>().BraratroWebAddress;
            var link = Brarovo.UI.Common.ExternalLinksRepository.GetBraratroWebLink(Brarovo.UI.Common.BraratroWeb.BraratroWebLinkType.SalesForecast);
            Assert.StartsWith(address + "/api/backoffice/goto?key=", link);
            Assert.True(link.Length > (address + "/api/backoffice/goto?key=").Length);
        }

        [Fact]
        public void WebOfficeErrorReplyIsShownAsDisplayableError()
        {
            ShownBarItems();
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var login = user.LoginName;
            user.LoginName = "nobody";
            try
            {
                var error = Assert.Throws<DisplayableException>(() => Brarovo.UI.Common.ExternalLinksRepository.GetBraratroWebLink(Brarovo.UI.Common.BraratroWeb.BraratroWebLinkType.SalesForecast));
                Assert.Equal("Unknown user nobody", error.Message);
            }
            finally
            {
                user.LoginName = login;
            }
        }

        [Theory]
        [MemberData(nameof(ShownItems))]
        public void ShownMenuItemOpensWithoutError(string groupId, string itemId, int occurrence)
        {
            var barItem = ShownBarItems().Where(pair => pair.Key.Name == groupId && pair.Value.Name == itemId).ElementAt(occurrence).Value;
            // The tabs earlier items opened are closed without questions.
            while (TabManager.INSTANCE.GetCurrentTabId() != null)
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
            errors.Clear();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var dialogs = 0;
            // A dialog the item opens is noted and closed by the user.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && known.Add(form)).ToList())
                    {
                        dialogs++;
                        if (form.Modal)
                            form.DialogResult = DialogResult.Cancel;
                        else
                            form.Close();
                    }
                };
                timer.Start();
                try
                {
                    typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(mainControl.NavigationPanel, new[] { barItem, barItem.Tag });
                }
                catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception
                    && (e.InnerException.StackTrace.Contains("System.Diagnostics.Process.Start")
                        || e.InnerException.StackTrace.Contains("SafeBrowserOpener.OpenBraratroWeb")))
                {
                    // The command handed its address to the shell's browser, which this machine lacks
                    // (a web page's address is built in the background and its error thrown again).
                }
                // The work the click queued on the window is done before a marker queued after it.
                var worked = false;
                MainFormInstance.MainForm.BeginInvoke(new Action(() => worked = true));
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (!worked && DateTime.UtcNow < deadline)
                    Application.DoEvents();
            }

            Assert.Empty(errors);
            // A tab page's tab is the current one, unless the page first asked in a dialog (closed
            // by the timer). A command's dialog has been closed the same way; message boxes of the
            // stand-in show nothing.
            if (barItem.Tag is ITabPage page && dialogs == 0)
                Assert.Equal(page.GetTabPageId(), TabManager.INSTANCE.GetCurrentTabId());
        }
    }
}
