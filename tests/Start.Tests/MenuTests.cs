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
using Xunit;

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

            Assert.IsType<StartPageControl>(TabManager.INSTANCE.GetCurrentControl());
        }

        [Fact]
        public void TheStartPageShowsTheNewsOfTheServersFeed()
        {
            // As the program registers it: the one news manager of the start page.
            var manager = typeof(MainForm).Assembly.GetType("Brarovo.UI.StartPage.NewsManager", true);
            typeof(Brarovo.Framework.Common.DependencyInjection.DiContainer).GetMethod("RegisterType").MakeGenericMethod(manager, manager)
                .Invoke(Brarovo.Framework.Common.DependencyInjection.DiHelper.Container, null);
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
    }
}
