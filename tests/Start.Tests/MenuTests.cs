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
        private static MainControl LoggedInMainControl()
        {
            // MainForm builds the main control before the login, with the empty menu.
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            var mainControl = new MainControl();
            typeof(MainForm).GetField("mainControl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(MainFormInstance.MainForm, mainControl);
            Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));
            // The server's database holds its corporation.
            if (Brarovo.Common.CompanySetup.NullableCorporation == null)
            {
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(new Corporation(System.Guid.NewGuid()), null, null).CallSync();
                UpdateManager.INSTANCE.BeginListen();
                var deadline = System.DateTime.UtcNow.AddSeconds(20);
                while (Brarovo.Common.CompanySetup.NullableCorporation == null && System.DateTime.UtcNow < deadline)
                    System.Windows.Forms.Application.DoEvents();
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
        public void OpeningTheStartPageItemOpensItsTab()
        {
            var mainControl = LoggedInMainControl();
            var startPageItem = mainControl.NavigationPanel.MenuItemsByBarItems
                .First(pair => (pair.Value as MenuItem)?.Tag is StartPageTab).Key;

            typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mainControl.NavigationPanel, new[] { startPageItem, startPageItem.Tag });

            Assert.IsType<StartPageControl>(TabManager.INSTANCE.GetCurrentControl());
        }
    }
}
