using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.BackApi.Core;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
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
    [Collection("Menu sweep")]
    public class MenuItemsTests : StartTest
    {
        private static MainControl mainControl;
        private static IEditionFactory sweptEdition;

        /// <summary>The shown items (group id, item id), read from the logged-in panel.</summary>
        public static IEnumerable<object[]> ShownItems() => Rows<RmsEditionFactory>(shown: true);

        /// <summary>The items the licence or the permissions hide, once each.</summary>
        public static IEnumerable<object[]> HiddenItems() => Rows<RmsEditionFactory>(shown: false);

        internal static List<object[]> Rows<TEdition>(bool shown) where TEdition : IEditionFactory, new()
        {
            // The stand-in and what the program sets before the login, as for every test.
            new ShownItemsReader();
            // An item that stands twice in a group is told apart by its place among the items of that id.
            var rows = (shown ? ShownBarItems<TEdition>() : HiddenBarItems<TEdition>()).GroupBy(pair => pair.Key.Name + "/" + pair.Value.Name)
                .SelectMany(same => same.Select((pair, occurrence) => new object[] { pair.Key.Name, pair.Value.Name, occurrence }))
                .Where(row => !StillFailing.Contains(row[0] + "/" + row[1])).ToList();
            UseProgramEdition();
            return rows;
        }

        private sealed class ShownItemsReader : StartTest
        {
        }

        /// <summary>The edition Program registers; the other tests log in with it.</summary>
        internal static void UseProgramEdition()
        {
            RegisterAsProgram();
            EditionManager.SetEdition(EditionManager.DetermineEditionOffline());
        }

        private static IEnumerable<KeyValuePair<NavBarGroup, NavBarItem>> ShownBarItems<TEdition>() where TEdition : IEditionFactory, new()
        {
            return BarItems<TEdition>().Where(pair => pair.Key.Visible && pair.Value.Visible && pair.Value.Enabled);
        }

        /// <summary>Items not shown in any group, each once (an item hidden in one group and shown in another is swept there).</summary>
        private static IEnumerable<KeyValuePair<NavBarGroup, NavBarItem>> HiddenBarItems<TEdition>() where TEdition : IEditionFactory, new()
        {
            var shown = new HashSet<string>(ShownBarItems<TEdition>().Select(pair => pair.Value.Name));
            // Placeholders (no tab, no command; their condition is always false) are never shown by design.
            return BarItems<TEdition>().Where(pair => pair.Key.Name != "defaultGroup" && !shown.Contains(pair.Value.Name) && pair.Value.Tag != null)
                .GroupBy(pair => pair.Value.Name).Select(same => same.First());
        }

        private static IEnumerable<KeyValuePair<NavBarGroup, NavBarItem>> BarItems<TEdition>() where TEdition : IEditionFactory, new()
        {
            if (mainControl == null || !ServerSession.IsConnected || !(sweptEdition is TEdition)
                || ((MainForm)MainFormInstance.MainForm).MainControl != mainControl || EditionManager.CurrentEdition.GetType() != new TEdition().CreateTSEdition().GetType())
            {
                // Another build of the client registers its edition's factory; the menu is that edition's.
                DiHelper.Container.RegisterType<IEditionFactory, TEdition>();
                EditionManager.SetEdition(EditionManager.DetermineEditionOffline());
                sweptEdition = new TEdition();
                mainControl = MenuTests.LoggedInMainControl(administrator: true, reconnect: false);
                // The main control stands in the main window, whose handle carries the calls workers hand back.
                MainFormInstance.MainForm.Controls.Add(mainControl);
                // The error form and unhandled errors of the message loop are noted.
                GuiUtil.ShowErrorForm = (text, parent, skipLogging) => errors.Add(text);
                Application.ThreadException -= OnThreadException;
                Application.ThreadException += OnThreadException;
            }
            return mainControl.NavigationPanel.BarControl.Groups
                .SelectMany(group => group.ItemLinks.Select(link => link.Item)
                    .Where(item => mainControl.NavigationPanel.MenuItemsByBarItems.TryGetValue(item, out var menuItem) && menuItem is MenuItem)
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
            ShownBarItems<RmsEditionFactory>().ToList();
            var address = Brarovo.Framework.Data.EntityManager.INSTANCE.GetSingleton<UocReplicationState>().BraratroWebAddress;
            var link = Brarovo.UI.Common.ExternalLinksRepository.GetBraratroWebLink(Brarovo.UI.Common.BraratroWeb.BraratroWebLinkType.SalesForecast);
            Assert.StartsWith(address + "/api/backoffice/goto?key=", link);
            Assert.True(link.Length > (address + "/api/backoffice/goto?key=").Length);
        }

        [Fact]
        public void WebOfficeErrorReplyIsShownAsDisplayableError()
        {
            ShownBarItems<RmsEditionFactory>().ToList();
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var login = user.LoginName;
            var hash = user.PasswordHash;
            user.LoginName = "nobody";
            try
            {
                var error = Assert.Throws<DisplayableException>(() => Brarovo.UI.Common.ExternalLinksRepository.GetBraratroWebLink(Brarovo.UI.Common.BraratroWeb.BraratroWebLinkType.SalesForecast));
                Assert.Equal("Unknown user nobody", error.Message);
                // The user's login with a password that is not his is refused too.
                user.LoginName = login;
                user.PasswordHash = "not the password";
                error = Assert.Throws<DisplayableException>(() => Brarovo.UI.Common.ExternalLinksRepository.GetBraratroWebLink(Brarovo.UI.Common.BraratroWeb.BraratroWebLinkType.SalesForecast));
                Assert.Equal("Wrong password of " + login, error.Message);
            }
            finally
            {
                user.LoginName = login;
                user.PasswordHash = hash;
            }
        }

        [Theory]
        [MemberData(nameof(ShownItems))]
        public void ShownMenuItemOpensWithoutError(string groupId, string itemId, int occurrence)
        {
            Open<RmsEditionFactory>(groupId, itemId, occurrence, shown: true);
        }

        [Theory]
        [MemberData(nameof(HiddenItems))]
        public void HiddenMenuItemOpensWithoutError(string groupId, string itemId, int occurrence)
        {
            Open<RmsEditionFactory>(groupId, itemId, occurrence, shown: false);
        }

        /// <summary>
        /// Opens the item as its click does: a shown one through the panel's click, a hidden one
        /// (the click refuses it) by its tab or command directly.
        /// </summary>
        internal static void Open<TEdition>(string groupId, string itemId, int occurrence, bool shown) where TEdition : IEditionFactory, new()
        {
            var barItem = (shown ? ShownBarItems<TEdition>() : HiddenBarItems<TEdition>()).Where(pair => pair.Key.Name == groupId && pair.Value.Name == itemId).ElementAt(occurrence).Value;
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
                    var tag = barItem.Tag;
                    while (!shown && tag is MenuItem item)
                        tag = item.Tag;
                    if (shown)
                        typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(mainControl.NavigationPanel, new[] { barItem, barItem.Tag });
                    else if (tag is ITabPage hiddenPage)
                        TabManager.INSTANCE.AddOrSelectPage(hiddenPage);
                    else
                        ((LinkClickDelegate)tag).Invoke();
                }
                catch (Exception e) when ((e is TargetInvocationException ? e.InnerException : e) is System.ComponentModel.Win32Exception shell
                    && (shell.StackTrace.Contains("System.Diagnostics.Process.Start")
                        || shell.StackTrace.Contains("SafeBrowserOpener.OpenBraratroWeb")))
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
