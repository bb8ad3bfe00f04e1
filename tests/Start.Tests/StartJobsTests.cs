using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Editions;
using Brarovo.UI.StartPage;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Xunit;
using MenuItem = Brarovo.BackApi.Core.MenuItem;

namespace Start.Tests
{
    /// <summary>
    /// The start's own dialogs and pages: the login's server chooser with its change-server
    /// dialog, the licence dialog as the login opens it, the about box and the fast access page.
    /// </summary>
    public class StartJobsTests : StartTest
    {
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.NonPublic;

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Fields).GetValue(owner);
        }

        /// <summary>Runs action while a timer hands each new visible form of type T to answer once.</summary>
        private static void WithDialog<T>(Action action, Action<T> answer) where T : Form
        {
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                    {
                        if (handled.Add(form))
                            answer(form);
                    }
                };
                timer.Start();
                action();
            }
            Assert.NotEmpty(handled);
        }

        private static void WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!condition() && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void AServerAddedThroughTheChangeServerDialogIsListedWithTheStateItReports()
        {
            var current = Config.ServerAddr;
            using (var login = new LoginForm())
            {
                login.Show();
                var chooser = Field<ChooseServerControl>(login, "chooseServerControl");
                WithDialog<ChangeServerForm>(
                    () => typeof(ChooseServerControl).GetMethod("buttonAddServerConnection_Click", Fields).Invoke(chooser, new object[] { null, EventArgs.Empty }),
                    form =>
                    {
                        // The user enters the stand-in under its host name and confirms.
                        Field<Control>(form, "editAddr").Text = "localhost";
                        Field<Control>(form, "editPort").Text = Config.ServerPort.ToString();
                        Field<SimpleButton>(form, "buttonOK").PerformClick();
                    });
                var added = Config.ServersList.SingleOrDefault(server => server.ServerAddr == "localhost" && server.Port == Config.ServerPort);
                try
                {
                    Assert.NotNull(added);
                    // The chooser asks the server for its state.
                    WaitFor(() => added.ServerState == "STARTED_SUCCESSFULLY");
                    Assert.Equal("STARTED_SUCCESSFULLY", added.ServerState);
                    Assert.Equal("Brarovo server stand-in", added.ServerName);
                }
                finally
                {
                    login.Close();
                    Config.ServersList.Remove(added);
                    Config.ServerAddr = current;
                }
            }
        }

        [Fact]
        public void TheServerChooserShowsTheStandInStartedAsTheClientsVersion()
        {
            using (var login = new LoginForm())
            {
                login.Show();
                var chooser = Field<ChooseServerControl>(login, "chooseServerControl");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(chooser, "gridViewServers");
                var status = Field<DevExpress.XtraGrid.Columns.GridColumn>(chooser, "gridColumnStatus");
                var standIn = Config.ServersList.First(server => server.ServerAddr == Config.ServerAddr && server.Port == Config.ServerPort);
                // The chooser asks the server for its state and version.
                WaitFor(() => standIn.ServerState == "STARTED_SUCCESSFULLY");
                var row = view.GetRowHandle(((System.Collections.IList)view.DataSource).IndexOf(standIn));

                var started = typeof(MainForm).Assembly.GetType("Brarovo.UI.Properties.CommonBackOfficeResources", true)
                    .GetProperty("ServerStateSuccessfullyStarted", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
                Assert.Equal(started, view.GetRowCellValue(row, status));
                login.Close();
            }
        }

        [Fact]
        public void TheLicenceDialogTheLoginOpensOnACardErrorReportsTheRefusingServerAndTheLoginStays()
        {
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            using (var login = new LoginForm())
            {
                login.Show();
                string status = null;
                WithDialog<SetLicenseForm>(
                    () => typeof(LoginForm).GetMethod("OnConnectionError", Fields).Invoke(login, new object[] { ConnectionResult.CardError }),
                    form =>
                    {
                        // The dialog reads the licence state; the stand-in refuses every licence call.
                        var memo = Field<Control>(form, "memoEditStatus");
                        WaitFor(() => !Field<Control>(form, "btnStop").Visible && memo.Text.Length > 0);
                        status = memo.Text;
                        Assert.False(Field<Control>(form, "btnFetchLicenseOnline").Enabled);
                        form.Close();
                    });

                var couldNotConnect = typeof(MainForm).Assembly.GetType("Brarovo.UI.Properties.CommonBackOfficeResources", true)
                    .GetProperty("SetLicenseFormCouldNotConnectServer", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
                Assert.Equal(couldNotConnect, status);
                // No licence was installed: the login does not try again and stays open.
                Assert.True(login.Visible);
                Assert.False(ServerSession.IsConnected);
                login.Close();
            }
        }

        [Fact]
        public void TheAboutItemShowsTheEditionAndVersion()
        {
            string edition = null;
            WithDialog<AboutForm>(
                () => typeof(MainForm).Assembly.GetType("Brarovo.UI.Editions.NavigationPanelFullHelper", true).GetMethod("OnShowAboutClick", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null),
                form =>
                {
                    edition = Field<Control>(form, "labelControlEdition").Text;
                    form.Close();
                });

            Assert.Equal("Talrodex Office " + VersionInfo.CurrentVersion, edition);
        }

        [Fact]
        public void AFavouriteAddedInTheMenuIsATileOfTheFastAccessPage()
        {
            var mainControl = MenuTests.LoggedInMainControl(administrator: true);
            var panel = mainControl.NavigationPanel;
            UserConfig.Instance.FavouriteMenuItems.Clear();
            var about = panel.BarControl.Groups.SelectMany(group => group.ItemLinks.Cast<NavBarItemLink>())
                .First(link => panel.MenuItemsByBarItems.TryGetValue(link.Item, out var item) && (item as MenuItem)?.Tag is Delegate open && open.Method.Name == "OnShowAboutClick");

            // The menu's context menu on the item: Add to favourites.
            typeof(NavigationPanel).GetField("contextItemLink", Fields).SetValue(panel, about);
            typeof(NavigationPanel).GetMethod("barButtonItemAddToFavourites_ItemClick", Fields).Invoke(panel, new object[] { null, null });
            var fastAccess = panel.MenuItemsByBarItems.First(pair => (pair.Value as MenuItem)?.Tag is FastAccessPageTab).Key;
            typeof(NavigationPanel).GetMethod("ProcessLinkItemClick", Fields).Invoke(panel, new[] { fastAccess, fastAccess.Tag });
            var page = Assert.IsType<FastAccessPageControl>(TabManager.INSTANCE.GetCurrentControl());
            typeof(FastAccessPageControl).GetMethod("StartPageControl_Load", Fields).Invoke(page, new object[] { page, EventArgs.Empty });

            var favourites = Field<DevExpress.XtraEditors.TileGroup>(page, "tileGroupFavourites");
            Assert.Equal(new[] { about.Caption.Trim() }, favourites.Items.Cast<DevExpress.XtraEditors.TileItem>().Where(tile => tile.Tag != null).Select(tile => tile.Elements[0].Text));
            UserConfig.Instance.FavouriteMenuItems.Clear();
        }

        [Fact]
        public void TheDeviceSetUpSavesTheCardReaderPortsAndRefusesAKodosPrefixEndingInAStar()
        {
            var config = Brarovo.UI.Common.CardProcessing.CardReaderConfig.Instance;
            var port = config.KodosPortName;
            var prefix = config.KodosPrefix;
            var refused = false;
            try
            {
                WithDialog<Brarovo.UI.InputConfiguration.InputConfiguration>(
                    () => typeof(MainForm).Assembly.GetType("Brarovo.UI.Editions.NavigationPanelFullHelper", true).GetMethod("OnSetupDevices").Invoke(null, null),
                    form =>
                    {
                        var save = Field<SimpleButton>(form, "btnSave");
                        Field<Control>(form, "textKodosPrefix").Text = "K*";
                        save.PerformClick();
                        refused = form.Visible && config.KodosPortName == port;
                        Field<Control>(form, "textKodosPrefix").Text = "K";
                        Field<Control>(form, "textEditKodosPort").Text = "COM7";
                        save.PerformClick();
                    });

                Assert.True(refused);
                Assert.Equal("COM7", config.KodosPortName);
                Assert.Equal("COM7", Brarovo.UI.Common.CardProcessing.CardReaderConfig.Load().KodosPortName);
            }
            finally
            {
                config.KodosPortName = port;
                config.KodosPrefix = prefix;
                Brarovo.UI.Common.CardProcessing.CardReaderConfig.Save();
            }
        }

        [Fact]
        public void TheBalanceAndWatchDogServicesOf009ReachTheServer()
        {
            Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));
            var data = typeof(ServerSession).Assembly;
            var balances = (IFrontBalancesService)Activator.CreateInstance(data.GetType("Brarovo.Data.FrontBalancesService", true), true);
            var watchDog = (IWatchDogService)Activator.CreateInstance(data.GetType("Brarovo.Data.WatchDogService", true), true);

            // The server takes both calls (it answers no value).
            Assert.Null(balances.SetStopListMode(true).CallSync());
            Assert.Null(watchDog.Notify(new CheckResult { Message = "Disk almost full", Severity = ProblemSeverity.WARNING }).CallSync());
            ServerSession.Disconnect();
            Assert.Throws<BrarovoServiceConnectionException>(() => balances.SetStopListMode(false).CallSync());
        }

        [Fact]
        public void TheStartPagesDiagnosticsWidgetShowsTheServersWatchDogResults()
        {
            Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));
            var keep = new RemoteMethodCaller("startTest", "saveSystemDiagnosticsResult");
            keep.AddArg("value", typeof(SystemDiagnosticsResult));
            keep.CreateCall<object>(new SystemDiagnosticsResult
            {
                WatchdogErrorsAndWarnings = new List<CheckResult> { new CheckResult { Message = "Backup is 9 days old", Severity = ProblemSeverity.ERROR } }
            }).CallSync();

            var block = new StartPageRichTextBlock();
            using (var form = new Form())
            {
                form.Controls.Add(block);
                form.Show();
                new DiagnosticsStartPageWidget(block).Init();
                WaitFor(() => block.RichEdit.Document.Text.Contains("Backup is 9 days old"));
                Assert.Contains("Backup is 9 days old", block.RichEdit.Document.Text);
            }
            ServerSession.Disconnect();
        }

        [Fact]
        public void TheTimeDiagnosticsStopTheUiOnlyWhereAllowedAndForAServerClockADayAway()
        {
            Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));
            var shown = new List<string>();
            XtraMessageBoxForm.Answer = args => { shown.Add(args.Text); return DialogResult.OK; };
            typeof(ServerDateTime).GetField("prevCheckTickCount", Fields).SetValue(ServerDateTime.Instance, -1);
            try
            {
                // The stand-in tells its own time, this machine's.
                Brarovo.UI.StartupDiagnostics.ServerBackTimeDiagnostics.WriteTimeDiagnosticsToLogs(true);
                Assert.Empty(shown);
                // The server's clock as just read, two days behind.
                typeof(ServerDateTime).GetField("serverNow", Fields).SetValue(ServerDateTime.Instance, DateTime.Now.AddDays(-2));
                Brarovo.UI.StartupDiagnostics.ServerBackTimeDiagnostics.WriteTimeDiagnosticsToLogs(false);
                Assert.Empty(shown);
                Brarovo.UI.StartupDiagnostics.ServerBackTimeDiagnostics.WriteTimeDiagnosticsToLogs(true);
                Assert.Single(shown);
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                typeof(ServerDateTime).GetField("prevCheckTickCount", Fields).SetValue(ServerDateTime.Instance, -1);
                ServerSession.Disconnect();
            }
        }

        [Fact]
        public void TheChainModeItemWorksInTheDepartmentsChosenInItsDialog()
        {
            MenuTests.LoggedInMainControl(administrator: true);
            MultiDepartments.Instance.SetMultiDepartmentMode(null);
            var item = (MenuItem)typeof(MainForm).Assembly.GetType("Brarovo.UI.Editions.ChainNavigationPanelFullHelper", true)
                .GetProperty("CorporationChangeChainMode").GetValue(null);
            List<string> chosen = null;
            try
            {
                WithDialog<ChooseDepartmentModeDialog>(
                    () => ((Delegate)item.Tag).DynamicInvoke(),
                    dialog =>
                    {
                        // Every department the user answers for is checked; the user confirms.
                        chosen = dialog.DepartmentList.Select(department => department.NameLocal).ToList();
                        Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                    });

                Assert.Contains("Centre", chosen);
                Assert.True(MultiDepartments.Instance.HasDepartmentFilter);
                Assert.Equal(chosen.OrderBy(name => name), MultiDepartments.Instance.WorkingDepartments.Select(department => department.NameLocal).OrderBy(name => name));
            }
            finally
            {
                MultiDepartments.Instance.SetMultiDepartmentMode(null);
            }
        }

        [Fact]
        public void TheNewsFeedOfTheStartPageIsReadFromTheConfiguredAddressByPriorityThenDate()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            const string feed = "<rss><channel>"
                + "<item><title>Old</title><pubDate>2026-12-01</pubDate><description>a</description></item>"
                + "<item><title>New</title><pubDate>2026-12-10</pubDate><description>b</description></item>"
                + "<item><title>Pinned</title><pubDate>2026-11-01</pubDate><description>c</description><priority>5</priority></item>"
                + "<item><title>No date</title><description>d</description></item>"
                + "</channel></rss>";
            using (var listener = new System.Net.HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/news/");
                listener.Start();
                listener.BeginGetContext(result =>
                {
                    var context = listener.EndGetContext(result);
                    var bytes = System.Text.Encoding.UTF8.GetBytes(feed);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }, null);
                var address = Config.BraratroNewsRssUrl;
                Config.BraratroNewsRssUrl = "http://127.0.0.1:" + port + "/news/";
                try
                {
                    // The start page's news source (an internal class of the client).
                    var manager = typeof(MainForm).Assembly.GetType("Brarovo.UI.StartPage.NewsManager", true);
                    var news = Activator.CreateInstance(manager, true);
                    Assert.True((bool)manager.GetMethod("RefreshSync").Invoke(news, null));
                    var loaded = (System.Collections.Generic.IEnumerable<NewsRecord>)manager.GetMethod("GetLoadedNews").Invoke(news, null);
                    Assert.Equal(new[] { "Pinned", "New", "Old" }, loaded.Select(record => record.Title));
                }
                finally
                {
                    Config.BraratroNewsRssUrl = address;
                }
            }
        }

        [Fact]
        public void ANewsAddressAnsweringWithPlainTextIsAFailedRefresh()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var listener = new System.Net.HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/news/");
                listener.Start();
                listener.BeginGetContext(result =>
                {
                    var context = listener.EndGetContext(result);
                    var bytes = System.Text.Encoding.UTF8.GetBytes("The service is down for maintenance");
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }, null);
                var address = Config.BraratroNewsRssUrl;
                Config.BraratroNewsRssUrl = "http://127.0.0.1:" + port + "/news/";
                try
                {
                    var manager = typeof(MainForm).Assembly.GetType("Brarovo.UI.StartPage.NewsManager", true);
                    var news = Activator.CreateInstance(manager, true);
                    Assert.False((bool)manager.GetMethod("RefreshSync").Invoke(news, null));
                }
                finally
                {
                    Config.BraratroNewsRssUrl = address;
                }
            }
        }

        [Fact]
        public void TheFastAccessSettingsGiveTheCheckedWidgetsOrNoneWhenAllAre()
        {
            var widgets = new IFastAccessPageWidget[] { new Widget("MostUsedMenuItems"), new Widget("FavouriteMenuItems") };
            var settings = new FastAccessPageSettingsControl();

            settings.SetData(widgets, true, null);
            Assert.Null(settings.SelectedWidgetIds);
            settings.SetData(widgets, false, new[] { "MostUsedMenuItems" });
            Assert.Equal(new[] { "FavouriteMenuItems" }, settings.SelectedWidgetIds);
            Assert.False(settings.ShowStartPageAfterLogin);
        }

        private sealed class Widget : IFastAccessPageWidget
        {
            public Widget(string id)
            {
                Id = id;
            }

            public string Id { get; }

            public string Caption => Id;
        }
    }
}
