using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Editions;
using Brarovo.UI.StartPage;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Xunit;
using MenuItem = Brarovo.BackApi.Core.MenuItem;

namespace Start.Tests
{
    /// <summary>
    /// Behind the licence gate: connect, then build the main control as the login does.
    /// </summary>
    public class MenuTests : StartTest
    {
        /// <param name="reconnect">False: a live session is kept (a new connection makes a new entity cache, which the repositories already made do not follow).</param>
        internal static MainControl LoggedInMainControl(bool administrator = false, bool reconnect = true)
        {
            // MainForm builds the main control before the login, with the empty menu.
            if (ServerSession.IsConnected && reconnect)
                ServerSession.Disconnect();
            var mainControl = new MainControl();
            typeof(MainForm).GetField("mainControl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(MainFormInstance.MainForm, mainControl);
            if (!ServerSession.IsConnected)
            {
                Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));
                // As the login does once connected; the entity cache holds what the server's database holds.
                UpdateManager.INSTANCE.BeginListen();
            }
            if (administrator)
            {
                // The shipped admin holds no permissions on the stand-in: the test makes the session's user an administrator.
                var user = ServerSession.CurrentSession.GetCurrentUser();
                user.IsAdministrator = true;
                Permission.CurrentUser = () => user;
            }
            // What Main sets before the login: the client's settings as the common config.
            Brarovo.Framework.Common.Office.Config.CommonConfig.Instance = Config.Instance;
            // What ShowLogin does past the licence seat before the menu is shown.
            UserConfig.SetInstance(ServerSession.CurrentSession.GetCurrentUser().LoginName);
            typeof(MainControl).GetMethod("ApplyEdition", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mainControl, new object[] { EditionManager.CurrentEdition });
            return mainControl;
        }

        [Fact]
        public void NavigationPanelListsTheEditionsMenu()
        {
            var mainControl = LoggedInMainControl();

            var shownGroups = mainControl.NavigationPanel.BarControl.Groups.Select(group => ((MenuGroup)group.Tag).Id).ToArray();
            Assert.All(EditionManager.CurrentEdition.GetMenuGroups(), group => Assert.Contains(group.Id, shownGroups));
        }

        [Fact]
        public void NavigationPanelListsTheFitekinPluginsGroup()
        {
            var mainControl = LoggedInMainControl(administrator: true);

            // PluginManager loads the plug-in from the program's plug-ins folder; its group joins the menu.
            var group = mainControl.NavigationPanel.BarControl.Groups.Single(navGroup => navGroup.Name == "FitekinPlugin");
            Assert.True(group.Visible);
            Assert.Equal(new[] { "Fitekin", "FitekinSettings" }, group.ItemLinks.Select(link => link.Item.Name));
        }

        [Fact]
        public void OpeningTheStartPageItemOpensItsTab()
        {
            var mainControl = LoggedInMainControl();
            var startPageItem = mainControl.NavigationPanel.MenuItemsByBarItems
                .First(pair => (pair.Value as MenuItem)?.Tag is StartPageTab).Key;

            typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mainControl.NavigationPanel, new[] { startPageItem, startPageItem.Tag });

            var page = Assert.IsType<StartPageControl>(TabManager.INSTANCE.GetCurrentControl());
            // The news block's title comes from the page's resources, not the block's own default.
            var block = (StartPageRichTextBlock)typeof(StartPageControl).GetField("startPageRichTextBlockGlobalNews", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.Equal("startPageRichTextBlockGlobalNews.Title", block.Title);
        }

        [Fact]
        public void TheStartPageShowsTheNewsOfTheServersFeed()
        {
            var address = Config.BraratroNewsRssUrl;
            // The feed is the server's, at the port the stand-in took here.
            Config.BraratroNewsRssUrl = "http://127.0.0.1:" + Config.ServerPort + "/brarovo/news";
            try
            {
                var mainControl = LoggedInMainControl();
                var startPageItem = mainControl.NavigationPanel.MenuItemsByBarItems
                    .First(pair => (pair.Value as MenuItem)?.Tag is StartPageTab).Key;
                typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(mainControl.NavigationPanel, new[] { startPageItem, startPageItem.Tag });
                var page = Assert.IsType<StartPageControl>(TabManager.INSTANCE.GetCurrentControl());
                var block = (StartPageRichTextBlock)typeof(StartPageControl).GetField("startPageRichTextBlockGlobalNews", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                // What the shown page does for its news block, whose window takes the news on its thread.
                var handle = block.RichEdit.Handle;
                page.GetWidget("News").Init();

                var news = block.RichEdit.Document;
                var deadline = System.DateTime.UtcNow.AddSeconds(20);
                while (!news.Text.Contains("Month-end closing") && System.DateTime.UtcNow < deadline)
                    System.Windows.Forms.Application.DoEvents();
                Assert.Contains("Welcome to the back office", news.Text);
                Assert.Contains("Month-end closing", news.Text);
            }
            finally
            {
                Config.BraratroNewsRssUrl = address;
            }
        }

        [Fact]
        public void ACommandRefusedToTheUserShowsTheNoPermissionMessageAndTheProgramGoesOn()
        {
            var mainControl = LoggedInMainControl(administrator: true);
            MainFormInstance.MainForm.Controls.Add(mainControl);
            var items = mainControl.NavigationPanel.MenuItemsByBarItems;
            var disassembles = items.First(pair => (pair.Value as MenuItem)?.Tag is DisassembleDocumentTab).Key;
            var startPage = items.First(pair => (pair.Value as MenuItem)?.Tag is StartPageTab).Key;
            var messages = new List<string>();
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            // The menu still shows the item when the user's rights are withdrawn: the screen refuses itself.
            var user = ServerSession.CurrentSession.GetCurrentUser();
            user.IsAdministrator = false;
            try
            {
                Click(mainControl.NavigationPanel.BarControl, disassembles);
                Click(mainControl.NavigationPanel.BarControl, startPage);
            }
            finally
            {
                user.IsAdministrator = true;
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                MainFormInstance.MainForm.Controls.Remove(mainControl);
            }

            var permission = Permission.CAN_ACCESS_DISASSEMBLES_VIEW;
            var text = (string)typeof(MainForm).Assembly.GetType("Brarovo.GuiCommon.Properties.Resources", true)
                .GetProperty("UserHasNoPermissionErrorMessage", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.Equal(new[] { string.Format(text, permission.Code, permission.LocalName) }, messages);
            Assert.False(MainFormInstance.MainForm.IsDisposed);
            Assert.IsType<StartPageControl>(TabManager.INSTANCE.GetCurrentControl());
        }

        /// <summary>
        /// Clicks the item's link with the left button: the press and release go through Mono's
        /// message loop as the mouse's do.
        /// </summary>
        private static void Click(NavBarControl bar, NavBarItem item)
        {
            // The user opens the item's group first.
            bar.Groups.First(group => group.ItemLinks.Any(link => link.Item == item)).Expanded = true;
            var y = Enumerable.Range(0, bar.AutoScrollMinSize.Height).First(row => bar.CalcHitInfo(new Point(20, row)).Link?.Item == item);
            var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI", true).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(method => method.Name == "PostMessage" && method.GetParameters().Length == 4);
            var message = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg", true);
            var point = (IntPtr)((y << 16) | 20);
            post.Invoke(null, new object[] { bar.Handle, Enum.ToObject(message, 0x201), (IntPtr)1, point });
            post.Invoke(null, new object[] { bar.Handle, Enum.ToObject(message, 0x202), IntPtr.Zero, point });
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
